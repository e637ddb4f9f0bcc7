/*
 * Pairs a string model id with a string series id. Because both are strings, either can arrive
 * null.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "modeloserie")]
    public class ModeloSerieModel
    {
        [JsonProperty("pr1")]
        public string ModeloId { get; set; }
        [JsonProperty("pr2")]
        public string SerieId { get; set; }
    }
}
