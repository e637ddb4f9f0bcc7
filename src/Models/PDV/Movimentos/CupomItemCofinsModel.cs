/*
 * Stores the COFINS figures for one coupon item: a code, then base, rate type, rate and value,
 * followed by the same four for substitution, a revenue-nature table and code, and ValorFiscal.
 * The class only holds these numbers. No property computes or checks another, so Valor is not
 * recomputed when Aliquota changes.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomitemcofins")]
    public class CupomItemCofinsModel
    {
        #region Construtores
        public CupomItemCofinsModel()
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

        /// <summary>
        /// CofinsId is a string rather than a number, so a code with leading zeros keeps them
        /// through a round trip.
        /// </summary>
        [JsonProperty("pr6")]
        public string CofinsId { get; set; }

        [JsonProperty("pr7")]
        public decimal BaseCalculo { get; set; }

        [JsonProperty("pr8")]
        public Int16 AliquotaTipo { get; set; }

        [JsonProperty("pr9")]
        public decimal Aliquota { get; set; }

        [JsonProperty("pr10")]
        public decimal Valor { get; set; }

        [JsonProperty("pr11")]
        public decimal SubstituicaoTributariaBaseCalculo { get; set; }

        [JsonProperty("pr12")]
        public Int16 SubstituicaoTributariaAliquotaTipo { get; set; }

        [JsonProperty("pr13")]
        public decimal SubstituicaoTributariaAliquota { get; set; }

        [JsonProperty("pr14")]
        public decimal SubstituicaoTributariaValor { get; set; }

        /// <summary>
        /// NaturezaReceitaTabelaId is nullable and reads null when absent, unlike the decimal
        /// fields, which read 0.
        /// </summary>
        [JsonProperty("pr15")]
        public int? NaturezaReceitaTabelaId { get; set; }

        [JsonProperty("pr16")]
        public string NaturezaReceitaCodigoId { get; set; }

        [JsonProperty("pr17")]
        public decimal ValorFiscal { get; set; }
        #endregion
    }
}
