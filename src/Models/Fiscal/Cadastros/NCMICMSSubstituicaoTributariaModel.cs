/*
 * Holds the ICMS tax-substitution parameters for one combination of NCM, NCMEx, Enquadramento,
 * origin UF, destination UF and CestId, serialized by Json.NET under the short keys pr1 to pr14
 * instead of the property names.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmicmssubstituicaotributaria")]
    public class NCMICMSSubstituicaoTributariaModel
    {
        // Chaves primária e estrangeira

        [JsonProperty("pr1")]
        public string NCMId { get; set; }

        /// <summary>
        /// Keys are positional, so renaming a property leaves the JSON unchanged, while renumbering
        /// a key breaks any stored or exchanged payload.
        /// </summary>
        [JsonProperty("pr2")]
        public string NCMEx { get; set; }

        [JsonProperty("pr3")]
        public short Enquadramento { get; set; }

        [JsonProperty("pr4")]
        public string OrigemUFId { get; set; }

        [JsonProperty("pr5")]
        public string DestinoUFId { get; set; }

        [JsonProperty("pr6")]
        public string CestId { get; set; }

        // Campos de dados

        [JsonProperty("pr7")]
        public short TipoBaseCalculo { get; set; }

        /// <summary>
        /// A missing pr8 deserializes as 0, the decimal default, as does every other absent numeric
        /// key here.
        /// </summary>
        [JsonProperty("pr8")]
        public decimal BaseCalculo { get; set; }

        [JsonProperty("pr9")]
        public decimal Aliquota { get; set; }

        [JsonProperty("pr10")]
        public decimal AliquotaFundoCombatePobreza { get; set; }

        [JsonProperty("pr11")]
        public decimal MargemValorAgregado { get; set; }

        [JsonProperty("pr12")]
        public string Embasamento { get; set; }

        [JsonProperty("pr13")]
        public string ReferenciaAuditoria { get; set; }

        [JsonProperty("pr14")]
        public short Auditar { get; set; }
    }
}
