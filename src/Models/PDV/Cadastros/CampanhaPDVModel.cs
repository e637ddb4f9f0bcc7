/*
 * Layout record for one CampanhaPDVId at a PDV, under JSON keys pr1 to pr10. It holds two width
 * and height pairs, PlanoFundo bytes, a TempoExibirGaleriaImagem count and a PDVCor string.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "campanhapdv")]
    public class CampanhaPDVModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int PDVId { get; set; }

        [JsonProperty("pr3")]
        public int CampanhaPDVId { get; set; }

        [JsonProperty("pr4")]
        public int LarguraLayout { get; set; }

        [JsonProperty("pr5")]
        public int AlturaLayout { get; set; }

        [JsonProperty("pr6")]
        public byte[] PlanoFundo { get; set; }

        [JsonProperty("pr7")]
        public int TempoExibirGaleriaImagem { get; set; }

        [JsonProperty("pr8")]
        public string PDVCor { get; set; }

        /// <summary>
        /// This second width and height pair is separate from LarguraLayout and AlturaLayout, and
        /// nothing in this class ties or checks the two pairs against each other.
        /// </summary>
        [JsonProperty("pr9")]
        public int LarguraCampanha { get; set; }

        [JsonProperty("pr10")]
        public int AlturaCampanha { get; set; }

    }
}
