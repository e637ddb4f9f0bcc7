using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    /// <summary>
    /// Nome da tabela: uf
    /// </summary>
    [DataContract (Name = "uf")]
    public class UFModel
    {
        /// <summary>
        /// Nome da coluna: ufid
        /// </summary>
        [JsonProperty("pr1")]
        public string UFId { get; set; }

        /// <summary>
        /// Nome da coluna: nome
        /// </summary>
        [JsonProperty("pr2")]
        public string Nome { get; set; }

        /// <summary>
        /// Nome da coluna: codigoibge
        /// </summary>
        [JsonProperty("pr3")]
        public int CodigoIBGE { get; set; }

        /// <summary>
        /// Nome da coluna: paisid
        /// </summary>
        [JsonProperty("pr4")]
        public int PaisId { get; set; }
    }
}
