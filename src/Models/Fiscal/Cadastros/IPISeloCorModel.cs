/*
 * Holds one IPISeloCor entry, whose numeric id IPISeloModel refers to through IPISeloCorId, along
 * with a reference code, a description and an Inativo short.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ipiselocor")]
    public class IPISeloCorModel
    {
        [JsonProperty("pr1")]
        public int IPISeloCorId { get; set; }
        [JsonProperty("pr2")]
        public string CodigoReferencia { get; set; }
        [JsonProperty("pr3")]
        public string Descricao { get; set; }
        [JsonProperty("pr4")]
        public short Inativo { get; set; }
    }
}
