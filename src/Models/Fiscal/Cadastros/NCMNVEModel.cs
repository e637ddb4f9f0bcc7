/*
 * Links one NCM and NCMEx to an NVEId, with all three string fields forming the key and no data
 * columns, serialized under pr1 to pr3.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmnve")]
    public class NCMNVEModel
    {
        // Chaves primária e estrangeira

        [JsonProperty("pr1")]
        public string NCMId { get; set; }

        [JsonProperty("pr2")]
        public string NCMEx { get; set; }

        [JsonProperty("pr3")]
        public string NVEId { get; set; }
    }
}
