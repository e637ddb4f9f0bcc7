/*
 * Holds one dated entry keyed by EmpresaId, PDVId, CampanhaPDVId and a DateTime, which Json.NET
 * reads and writes under the short keys pr1 to pr6 rather than the property names.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "campanhadata")]
    public class CampanhaDataModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int PDVId { get; set; }

        [JsonProperty("pr3")]
        public int CampanhaPDVId { get; set; }

        [JsonProperty("pr4")]
        public DateTime CampanhaPDVDataId { get; set; }

        /// <summary>
        /// Travels in JSON as one base64 string, which is how Json.NET handles byte arrays.
        /// </summary>
        [JsonProperty("pr5")]
        public byte[] PlanoFundo { get; set; }

        [JsonProperty("pr6")]
        public string DataCor { get; set; }

    }
}
