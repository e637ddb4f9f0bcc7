/*
 * Links a numeric IPISeloId to a string IPIId, one pairing per instance, serialized under keys pr1
 * and pr2.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ipiselocst")]
    public class IPISeloCSTModel
    {
        [JsonProperty("pr1")]
        public int IPISeloId { get; set; }
        [JsonProperty("pr2")]
        public string IPIId { get; set; }
    }
}
