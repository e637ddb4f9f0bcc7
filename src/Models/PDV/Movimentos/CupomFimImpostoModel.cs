/*
 * Holds twenty-eight values keyed pr1 to pr28 for Json.NET: the four shared Cupom properties, then
 * twenty-four decimals, mostly in BaseCalculo/Valor pairs. Nothing in the class relates a base to
 * its value or sums them. Each amount is stored exactly as the JSON gives it, and a missing key
 * reads as 0m.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfimimposto")]
    public class CupomFimImpostoModel
    {
        public CupomFimImpostoModel()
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

        /// <summary>
        /// Each base and value pair sits on consecutive keys, with the base on the odd key:
        /// pr5/pr6, pr7/pr8, up to pr11/pr12.
        /// </summary>
        [JsonProperty("pr5")]
        public Decimal BaseCalculoSimples { get; set; }

        /// <summary>
        /// System.Decimal keeps the digits as sent, so 12.345 stays 12.345 with no binary rounding;
        /// nothing here rounds to cents.
        /// </summary>
        [JsonProperty("pr6")]
        public Decimal ValorSimples { get; set; }

        [JsonProperty("pr7")]
        public Decimal BaseCalculoPIS { get; set; }

        [JsonProperty("pr8")]
        public Decimal ValorPIS { get; set; }

        [JsonProperty("pr9")]
        public Decimal BaseCalculoCofins { get; set; }

        [JsonProperty("pr10")]
        public Decimal ValorCofins { get; set; }

        [JsonProperty("pr11")]
        public Decimal BaseCalculoICMS { get; set; }

        [JsonProperty("pr12")]
        public Decimal ValorICMS { get; set; }

        /// <summary>
        /// Unpaired, so the keys after it shift the bases to even numbers: pr14/pr15, pr16/pr17,
        /// pr18/pr19 and pr20/pr21.
        /// </summary>
        [JsonProperty("pr13")]
        public Decimal ValorICMSDesoneracao { get; set; }

        [JsonProperty("pr14")]
        public Decimal BaseCalculoICMSFundoCombatePobreza { get; set; }

        [JsonProperty("pr15")]
        public Decimal ValorICMSFundoCombatePobreza { get; set; }

        [JsonProperty("pr16")]
        public Decimal BaseCalculoICMSSubstituicaoTributaria { get; set; }

        [JsonProperty("pr17")]
        public Decimal ValorICMSSubstituicaoTributaria { get; set; }

        [JsonProperty("pr18")]
        public Decimal BaseCalculoICMSSubstituicaoTributariaFundoCombatePobreza { get; set; }

        [JsonProperty("pr19")]
        public Decimal ValorICMSSubstituicaoTributariaFundoCombatePobreza { get; set; }

        [JsonProperty("pr20")]
        public Decimal BaseCalculoIPI { get; set; }

        [JsonProperty("pr21")]
        public Decimal ValorIPI { get; set; }

        /// <summary>
        /// A second unpaired value, after which the bases return to odd keys: pr23/pr24, pr25/pr26
        /// and pr27/pr28.
        /// </summary>
        [JsonProperty("pr22")]
        public Decimal ValorIPIDevolvido { get; set; }

        [JsonProperty("pr23")]
        public Decimal BaseCalculoICMSMonofasicoProprio { get; set; }

        [JsonProperty("pr24")]
        public Decimal ValorICMSMonofasicoProprio { get; set; }

        [JsonProperty("pr25")]
        public Decimal BaseCalculoICMSMonofasicoRetencao { get; set; }

        [JsonProperty("pr26")]
        public Decimal ValorICMSMonofasicoRetencao { get; set; }

        [JsonProperty("pr27")]
        public Decimal BaseCalculoICMSMonofasicoRetido { get; set; }

        [JsonProperty("pr28")]
        public Decimal ValorICMSMonofasicoRetido { get; set; }
    }
}
