/*
 * Describes one NCM and NCMEx entry with its text description and an Inativo flag held as a short,
 * serialized by Json.NET under keys pr1 to pr4.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmsh")]
    public class NCMSHModel
    {
        [JsonProperty("pr1")]
        public string NCMId { get; set; }

        [JsonProperty("pr2")]
        public string NCMEx { get; set; }

        [JsonProperty("pr3")]
        public string Descricao { get; set; }

        [JsonProperty("pr4")]
        public short Inativo { get; set; }
    }
}
