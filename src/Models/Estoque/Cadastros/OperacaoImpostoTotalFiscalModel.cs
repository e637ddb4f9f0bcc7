/*
 * Fiscal-total settings for an operation, with short flags for what the total adds or deducts,
 * including insurance, freight, IPI, ICMS substitution and its poverty fund, serialized under the
 * keys pr1 to pr11.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaoimpostototalfiscal")]
    public class OperacaoImpostoTotalFiscalModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int OperacaoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public short SomarSeguro { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short SomarFrete { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short SomarOutras { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short SomarIPI { get; set; }
        /// <summary>
        /// SomarIPI and SomarIPIDevolucao are separate flags at pr5 and pr6, so each can be set on
        /// its own.
        /// </summary>
        [JsonProperty(PropertyName = "pr6")]
        public short SomarIPIDevolucao { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public short SomarICMSSubstituicaoTributaria { get; set; }
        [JsonProperty(PropertyName = "pr8")]
        public short SomarICMSSubstituicaoTributariaFundoCombatePobreza { get; set; }
        [JsonProperty(PropertyName = "pr9")]
        public short DeduzirDescontos { get; set; }
        /// <summary>
        /// The two deduction flags sit between addition flags, so the keys are not grouped by add
        /// or deduct.
        /// </summary>
        [JsonProperty(PropertyName = "pr10")]
        public short DeduzirICMSDesconto { get; set; }
        [JsonProperty(PropertyName = "pr11")]
        public short SomarICMSMonofasicoRetencao { get; set; }
    }
}
