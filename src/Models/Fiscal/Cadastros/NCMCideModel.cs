/*
 * Holds the CIDE settings for one NCMId and NCMEx pair: the rate as a decimal, Embasamento and the
 * audit reference as strings, and Auditar as a short.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmcide")]
    public class NCMCideModel
    {
        [JsonProperty("pr1")]
        public string NCMId { get; set; }
        [JsonProperty("pr2")]
        public string NCMEx { get; set; }
        [JsonProperty("pr3")]
        public short Enquadramento { get; set; }
        [JsonProperty("pr4")]
        public decimal Aliquota { get; set; }
        [JsonProperty("pr5")]
        public string Embasamento { get; set; }
        [JsonProperty("pr6")]
        public string ReferenciaAuditoria { get; set; }
        [JsonProperty("pr7")]
        public short Auditar { get; set; }
    }
}
