/*
 * Describes one gallery entry of a CampanhaPDVId, with the Imagem bytes and a TempoExibir count,
 * under JSON keys pr1 to pr6.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "campanhagaleriaimagem")]
    public class CampanhaGaleriaImagemModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int PDVId { get; set; }

        [JsonProperty("pr3")]
        public int CampanhaPDVId { get; set; }

        [JsonProperty("pr4")]
        public int CampanhaPDVGaleriaId { get; set; }

        /// <summary>
        /// Sent as base64 text in JSON, so an image grows by about a third in transit.
        /// </summary>
        [JsonProperty("pr5")]
        public byte[] Imagem { get; set; }

        [JsonProperty("pr6")]
        public int TempoExibir { get; set; }

    }
}
