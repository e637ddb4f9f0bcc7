/*
 * Per-company switch table that says which taxes apply to an operation. It holds twelve short
 * flags, from Simples through the ICMS poverty fund, identified by EmpresaId plus OperacaoId, and
 * is sent as JSON under the keys pr1 to pr14.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaoimpostoincidencia")]
    public class OperacaoImpostoIncidenciaModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int OperacaoId { get; set; }
        /// <summary>
        /// The per-tax base rules are in the OperacaoImposto models for Cofins, ICMS, IPI, PIS and
        /// Simples; those carry OperacaoId but no EmpresaId.
        /// </summary>
        [JsonProperty(PropertyName = "pr3")]
        public short Simples { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short Cofins { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short PIS { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public short IPI { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public short ICMS { get; set; }
        [JsonProperty(PropertyName = "pr8")]
        public short ICMSSubstituicaoTributaria { get; set; }
        [JsonProperty(PropertyName = "pr9")]
        public short ISSQN { get; set; }
        /// <summary>
        /// The keys run up to pr14, and when sorted as text, pr10 to pr14 fall between pr1 and pr2.
        /// </summary>
        [JsonProperty(PropertyName = "pr10")]
        public short ISSQNModeloUnico { get; set; }
        [JsonProperty(PropertyName = "pr11")]
        public short Funrural { get; set; }
        [JsonProperty(PropertyName = "pr12")]
        public short Cide { get; set; }
        [JsonProperty(PropertyName = "pr13")]
        public short ICMSDifal { get; set; }
        [JsonProperty(PropertyName = "pr14")]
        public short ICMSFundoCombatePobreza { get; set; }
    }
}
