/*
 * Links a SimplesId to an ICMSId, with the pair forming the key, and gives the link an Ordem
 * short, all under keys pr1 to pr3.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "simplescst")]
    public class SimplesCSTModel
    {
        // Chaves primária e estrangeira

        [JsonProperty("pr1")]
        public string SimplesId { get; set; }

        [JsonProperty("pr2")]
        public string ICMSId { get; set; }

        // Campos de dados

        [JsonProperty("pr3")]
        public short Ordem { get; set; }
    }
}
