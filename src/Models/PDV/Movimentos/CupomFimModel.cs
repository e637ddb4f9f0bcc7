/*
 * Holds sixteen values keyed pr1 to pr16 for Json.NET: the four shared Cupom properties plus
 * quantities, totals and adjustments. The class computes nothing. ValorTotalLiquido is not checked
 * against ValorTotal, ValorAcrescimo or ValorDesconto; it keeps whatever the JSON says.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfim")]
    public class CupomFimModel
    {
        public CupomFimModel()
        {
        }

        [JsonProperty("pr1")]
        public Int32 EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public DateTime DataCupomId { get; set; }

        [JsonProperty("pr3")]
        public Int32 PDVId { get; set; }

        [JsonProperty("pr4")]
        public Int32 CupomId { get; set; }

        [JsonProperty("pr5")]
        public DateTime DataHora { get; set; }

        /// <summary>
        /// Decimal, so fractional quantities such as 1.5 fit.
        /// </summary>
        [JsonProperty("pr6")]
        public Decimal QuantidadeTotal { get; set; }

        [JsonProperty("pr7")]
        public Decimal ValorAcrescimo { get; set; }

        [JsonProperty("pr8")]
        public Decimal ValorDesconto { get; set; }

        [JsonProperty("pr9")]
        public Decimal ValorTotal { get; set; }

        [JsonProperty("pr10")]
        public Decimal ValorTotalLiquido { get; set; }

        [JsonProperty("pr11")]
        public Int16 Cancelado { get; set; }

        [JsonProperty("pr12")]
        public Decimal ValorAcrescimoFinalizadora { get; set; }

        [JsonProperty("pr13")]
        public Decimal ValorDescontoFinalizadora { get; set; }

        [JsonProperty("pr14")]
        public Decimal ValorFrete { get; set; }

        [JsonProperty("pr15")]
        public Decimal ValorSeguro { get; set; }

        /// <summary>
        /// The only nullable property here, so it can be null while Cancelado always holds a
        /// number.
        /// </summary>
        [JsonProperty("pr16")]
        public Nullable<Int32> CanceladoMotivoId { get; set; }
    }
}
