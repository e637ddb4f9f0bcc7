/*
 * Ties one FinalizadoraId of an EmpresaId to a TransacaoTipo, a ContaEmpresaId and a
 * ContaFinanceiraId, under JSON keys pr1 to pr10. It also holds a MenuAutoResposta text, an
 * ExibirQRCode switch and three optional movimentador ids.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "finalizadorapix")]
    public class FinalizadoraPixModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int FinalizadoraId { get; set; }

        [JsonProperty("pr3")]
        public short TransacaoTipo { get; set; }

        [JsonProperty("pr4")]
        public int ContaEmpresaId { get; set; }

        [JsonProperty("pr5")]
        public int ContaFinanceiraId { get; set; }

        [JsonProperty("pr6")]
        public string MenuAutoResposta { get; set; }

        [JsonProperty("pr7")]
        public short ExibirQRCode { get; set; }

        /// <summary>
        /// The three movimentador ids are nullable, so any of them can be absent; ContaEmpresaId
        /// and ContaFinanceiraId are not nullable and read as 0 when their keys are missing.
        /// </summary>
        [JsonProperty("pr8")]
        public int? TransacaoMovimentadorId { get; set; }

        [JsonProperty("pr9")]
        public int? PagamentoMovimentadorId { get; set; }

        [JsonProperty("pr10")]
        public int? BeneficiarioMovimentadorId { get; set; }

    }
}
