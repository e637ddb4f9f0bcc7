using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Cadastros
{
    /// <summary>
    /// Nome da tabela: sugestao
    /// </summary>
    [DataContract (Name = "sugestao")]
    public class SugestaoModel
    {
        /// <summary>
        /// Nome da coluna: sugestaoid
        /// </summary>
        [JsonProperty("pr1")]
        public int SugestaoId { get; set; }

        /// <summary>
        /// Nome da coluna: descricao
        /// </summary>
        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        /// <summary>
        /// Nome da coluna: inativo
        /// </summary>
        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
