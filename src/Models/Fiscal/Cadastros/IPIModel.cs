/*
 * Holds one IPI definition keyed by the string IPIId, which IPISeloCSTModel also carries. Its
 * settings are short values under keys pr1 to pr9.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ipi")]
    public class IPIModel
    {
        [JsonProperty("pr1")]
        public string IPIId { get; set; }
        [JsonProperty("pr2")]
        public short TributacaoDocumentoEletronico { get; set; }
        [JsonProperty("pr3")]
        public string Descricao { get; set; }
        [JsonProperty("pr4")]
        public short InformarAliquota { get; set; }
        [JsonProperty("pr5")]
        public short TipoCalculo { get; set; }
        [JsonProperty("pr6")]
        public short TipoOperacao { get; set; }
        [JsonProperty("pr7")]
        public short ApropriarCredito { get; set; }
        /// <summary>
        /// SemIncidenciaIPIId is a string id that may be null, while each short field reads as 0
        /// when its key is absent.
        /// </summary>
        [JsonProperty("pr8")]
        public string SemIncidenciaIPIId { get; set; }
        [JsonProperty("pr9")]
        public short Inativo { get; set; }
    }
}
