/*
 * Describes one installment of a payment condition. CondicaoPagamentoId and ParcelaId select the
 * row, Dias holds the day count as a short, and pr4 holds its share as a decimal Percentual.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    /// <summary>
    /// Installment of a payment condition.
    /// </summary>
    [DataContract(Name = "condicaopagamentoparcela")]
    public class CondicaoPagamentoParcelaModel
    {
        [JsonProperty("pr1")]
        public int CondicaoPagamentoId { get; set; }

        [JsonProperty("pr2")]
        public int ParcelaId { get; set; }

        [JsonProperty("pr3")]
        public short Dias { get; set; }

        [JsonProperty("pr4")]
        public decimal Percentual { get; set; }
    }
}
