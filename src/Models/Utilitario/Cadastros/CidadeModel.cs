/*
 * Holds one city record for JSON under the short keys pr1 to pr6; with DataContract on the class,
 * Json.NET serializes only members that carry JsonProperty.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "cidade")]
    public class CidadeModel
    {
        [JsonProperty("pr1")]
        public int CidadeId { get; set; }

        [JsonProperty("pr2")]
        public string Nome { get; set; }

        [JsonProperty("pr3")]
        public string NomeReduzido { get; set; }

        [JsonProperty("pr4")]
        public string CEP { get; set; }

        /// <summary>
        /// A JSON null for pr5 reads as null, not 0.
        /// </summary>
        [JsonProperty("pr5")]
        public int? DDD { get; set; }

        [JsonProperty("pr6")]
        public string UFId { get; set; }
    }
}
