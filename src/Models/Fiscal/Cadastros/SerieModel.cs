/*
 * Holds one series code, a string SerieId, and its Descricao, serialized by Json.NET under keys
 * pr1 and pr2.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "serie")]
    public class SerieModel
    {
        // Chaves primária e estrangeira

        [JsonProperty("pr1")]
        public string SerieId { get; set; }

        // Campos de dados

        [JsonProperty("pr2")]
        public string Descricao { get; set; }
    }
}
