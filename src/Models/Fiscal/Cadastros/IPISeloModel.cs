/*
 * Holds one IPISelo entry, whose IPISeloId is the value IPISeloCSTModel uses to pair it with IPI
 * ids. IPISeloCorId is a plain int, so a missing key reads as 0 rather than null.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ipiselo")]
    public class IPISeloModel
    {
        [JsonProperty("pr1")]
        public int IPISeloId { get; set; }
        [JsonProperty("pr2")]
        public string CodigoReferencia { get; set; }
        [JsonProperty("pr3")]
        public string Descricao { get; set; }
        [JsonProperty("pr4")]
        public short TipoIPISelo { get; set; }
        [JsonProperty("pr5")]
        public int IPISeloCorId { get; set; }
        [JsonProperty("pr6")]
        public short Inativo { get; set; }
    }
}
