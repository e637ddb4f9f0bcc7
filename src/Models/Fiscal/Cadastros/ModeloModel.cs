/*
 * Holds one Modelo entry with a string id, a description and a Tipo short. ModeloSerieModel pairs
 * these ids with series.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "modelo")]
    public class ModeloModel
    {
        [JsonProperty("pr1")]
        public string ModeloId { get; set; }
        [JsonProperty("pr2")]
        public string Descricao { get; set; }
        [JsonProperty("pr3")]
        public short Tipo { get; set; }
    }
}
