using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Cadastros
{
    /// <summary>
    /// Nome da tabela: receitapdv
    /// </summary>
    [DataContract (Name = "receitapdv")]
    public class ReceitaPDVModel
    {
        /// <summary>
        /// Nome da coluna: receitaid
        /// </summary>
        [JsonProperty("pr1")]
        public int ReceitaId { get; set; }

        /// <summary>
        /// Nome da coluna: empresaid
        /// </summary>
        [JsonProperty("pr2")]
        public int EmpresaId { get; set; }

        /// <summary>
        /// Nome da coluna: pdvid
        /// </summary>
        [JsonProperty("pr3")]
        public int PDVId { get; set; }
    }
}
