/*
 * Header record for a CampanhaPDVId, with a Descricao and a DataInicial to DataFinal range, read
 * and written by Json.NET under keys pr1 to pr5.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "campanha")]
    public class CampanhaModel
    {
        [JsonProperty("pr1")]
        public int CampanhaPDVId { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public DateTime DataInicial { get; set; }

        [JsonProperty("pr4")]
        public DateTime DataFinal { get; set; }

        /// <summary>
        /// Kept as a short, so JSON carries a number here rather than true or false.
        /// </summary>
        [JsonProperty("pr5")]
        public short Inativo { get; set; }

    }
}
