/*
 * Holds one ICMS definition keyed by a string id, serialized as JSON under keys pr1 to pr16. Most
 * settings are short values rather than bool, so the JSON carries numbers and any short is
 * accepted on read.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "icms")]
    public class ICMSModel
    {
        [JsonProperty("pr1")]
        public string ICMSId { get; set; }
        [JsonProperty("pr2")]
        public string Descricao { get; set; }
        [JsonProperty("pr3")]
        public short TributacaoDocumentoEletronico { get; set; }
        [JsonProperty("pr4")]
        public short InformarICMS { get; set; }
        [JsonProperty("pr5")]
        public short InformarReducao { get; set; }
        [JsonProperty("pr6")]
        public short InformarSubstituicaoTributaria { get; set; }
        [JsonProperty("pr7")]
        public short InformarDiferido { get; set; }
        [JsonProperty("pr8")]
        public short InformarDifal { get; set; }
        [JsonProperty("pr9")]
        public short InformarFundoCombatePobreza { get; set; }
        [JsonProperty("pr10")]
        public short TipoRetencao { get; set; }
        [JsonProperty("pr11")]
        public short TipoTributacao { get; set; }
        /// <summary>
        /// SemIncidenciaICMSId is a string, so it can be null in the JSON, while the short fields
        /// read as 0 when their key is missing.
        /// </summary>
        [JsonProperty("pr12")]
        public string SemIncidenciaICMSId { get; set; }
        [JsonProperty("pr13")]
        public short Inativo { get; set; }
        /// <summary>
        /// Keys pr14 to pr16 come after Inativo at pr13, so a field's key number does not follow
        /// the order of related fields.
        /// </summary>
        [JsonProperty("pr14")]
        public short InformarBaseCalculo { get; set; }
        [JsonProperty("pr15")]
        public short InformarBaseCalculoSubstituicaoTributaria { get; set; }
        [JsonProperty("pr16")]
        public short InformarAdRem { get; set; }
    }
}
