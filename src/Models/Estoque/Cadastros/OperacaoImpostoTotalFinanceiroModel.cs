/*
 * Financial-total settings for an operation: eight retention deductions, a financial-discount
 * deduction, an exchange deduction and two additions, each a short flag, serialized under the keys
 * pr1 to pr13.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaoimpostototalfinanceiro")]
    public class OperacaoImpostoTotalFinanceiroModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int OperacaoId { get; set; }
        /// <summary>
        /// The eight retention flags take pr2 to pr9 under one DeduzirRetencao prefix, and the two
        /// Somar flags come last at pr12 and pr13.
        /// </summary>
        [JsonProperty(PropertyName = "pr2")]
        public short DeduzirRetencaoISSQN { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short DeduzirRetencaoPIS { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short DeduzirRetencaoCofins { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short DeduzirRetencaoINSS { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public short DeduzirRetencaoIRPF { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public short DeduzirRetencaoCSSL { get; set; }
        [JsonProperty(PropertyName = "pr8")]
        public short DeduzirRetencaoFunrural { get; set; }
        [JsonProperty(PropertyName = "pr9")]
        public short DeduzirRetencaoOutros { get; set; }
        [JsonProperty(PropertyName = "pr10")]
        public short DeduzirDescontosFinanceiros { get; set; }
        /// <summary>
        /// These flags are shorts and not bools, so the JSON carries numbers and any short value
        /// deserializes without error.
        /// </summary>
        [JsonProperty(PropertyName = "pr11")]
        public short DeduzirTroca { get; set; }
        [JsonProperty(PropertyName = "pr12")]
        public short SomarDespesaFinanceira { get; set; }
        [JsonProperty(PropertyName = "pr13")]
        public short SomarOutros { get; set; }
    }
}
