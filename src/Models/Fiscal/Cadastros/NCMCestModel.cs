/*
 * Links an NCM code, together with its NCMEx string, to a CEST id. All three values are strings.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmcest")]
    public class NCMCestModel
    {
        [JsonProperty("pr1")]
        public string NCMId { get; set; }
        [JsonProperty("pr2")]
        public string NCMEx { get; set; }
        [JsonProperty("pr3")]
        public string CestId { get; set; }
    }
}
