/*
 * Closing totals of a PedidoPDVId, under JSON keys pr1 to pr13: a CupomDesconto, two short item
 * switches, a decimal quantity, decimal money fields and an Observacao.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "pedidofim")]
    public class PedidoFimModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public long PedidoPDVId { get; set; }

        [JsonProperty("pr3")]
        public string CupomDesconto { get; set; }

        [JsonProperty("pr4")]
        public short ItemSubstituir { get; set; }

        [JsonProperty("pr5")]
        public short ItemRefrigerado { get; set; }

        /// <summary>
        /// A decimal, so fractional quantities are kept without binary rounding.
        /// </summary>
        [JsonProperty("pr6")]
        public decimal QuantidadeTotal { get; set; }

        /// <summary>
        /// The model only carries these amounts. Nothing here computes ValorTotalLiquido from
        /// ValorTotal, ValorAcrescimo, ValorDesconto, ValorFrete and ValorSeguro, so whatever
        /// arrives in pr12 is kept as is.
        /// </summary>
        [JsonProperty("pr7")]
        public decimal ValorTotal { get; set; }

        [JsonProperty("pr8")]
        public decimal ValorAcrescimo { get; set; }

        [JsonProperty("pr9")]
        public decimal ValorDesconto { get; set; }

        [JsonProperty("pr10")]
        public decimal ValorFrete { get; set; }

        [JsonProperty("pr11")]
        public decimal ValorSeguro { get; set; }

        [JsonProperty("pr12")]
        public decimal ValorTotalLiquido { get; set; }

        [JsonProperty("pr13")]
        public string Observacao { get; set; }
    }
}
