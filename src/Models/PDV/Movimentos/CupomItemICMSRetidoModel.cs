/*
 * Stores the withheld ICMS of one coupon item. It has a value, then base, rate and value for
 * substitution, the same three with the FCP suffix, and base, AdRem rate and value for the
 * Monofasico part. Unlike the other ICMS models, its property names carry the ICMS prefix
 * themselves. The JSON keys are still the short pr1 to pr15.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomitemicmsretido")]
    public class CupomItemICMSRetidoModel
    {
        #region Construtores
        public CupomItemICMSRetidoModel()
        {
        }
        #endregion

        #region Propriedades
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public DateTime DataCupomId { get; set; }

        [JsonProperty("pr3")]
        public int PDVId { get; set; }

        [JsonProperty("pr4")]
        public int CupomId { get; set; }

        [JsonProperty("pr5")]
        public int ItemId { get; set; }

        [JsonProperty("pr6")]
        public decimal ValorICMS { get; set; }

        [JsonProperty("pr7")]
        public decimal ICMSSubstituicaoTributariaBaseCalculo { get; set; }

        [JsonProperty("pr8")]
        public decimal ICMSSubstituicaoTributariaAliquota { get; set; }

        [JsonProperty("pr9")]
        public decimal ICMSSubstituicaoTributariaValor { get; set; }

        /// <summary>
        /// The three FCP-suffixed fields repeat the three substitution fields above them. Each is a
        /// decimal that defaults to 0 when its key is absent.
        /// </summary>
        [JsonProperty("pr10")]
        public decimal ICMSSubstituicaoTributariaBaseCalculoFCP { get; set; }

        [JsonProperty("pr11")]
        public decimal ICMSSubstituicaoTributariaAliquotaFCP { get; set; }

        [JsonProperty("pr12")]
        public decimal ICMSSubstituicaoTributariaValorFCP { get; set; }

        /// <summary>
        /// The Monofasico trio comes last, in pr13 to pr15. Nothing here derives
        /// ICMSMonofasicoValor from the base and the AdRem rate.
        /// </summary>
        [JsonProperty("pr13")]
        public decimal ICMSMonofasicoBaseCalculo { get; set; }

        [JsonProperty("pr14")]
        public decimal ICMSMonofasicoAliquotaAdRem { get; set; }

        [JsonProperty("pr15")]
        public decimal ICMSMonofasicoValor { get; set; }
        #endregion
    }
}
