/*
 * Carries the fuel data of one coupon item. It holds product codes and the percentage shares of
 * natural gas, imported natural gas, GLP and biodiesel. It also holds a tax base, rate type, rate,
 * value, ValorFiscal and cost. All are plain settable properties: nothing checks that the
 * percentages fall in a range or add up to a total, and nothing derives Valor from the base and
 * rate.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomitemcombustivel")]
    public class CupomItemCombustivelModel
    {
        #region Construtores
        public CupomItemCombustivelModel()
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
        /// ProdutoANPId and ProdutoCodif are strings, so an absent key leaves them null rather than
        /// empty.
        /// </summary>
        [JsonProperty("pr6")]
        public string ProdutoANPId { get; set; }

        [JsonProperty("pr7")]
        public string ProdutoCodif { get; set; }

        [JsonProperty("pr8")]
        public decimal GasNaturalPercentual { get; set; }

        [JsonProperty("pr9")]
        public decimal GasNaturalImportadoPercentual { get; set; }

        [JsonProperty("pr10")]
        public decimal GasGLPPercentual { get; set; }

        [JsonProperty("pr11")]
        public decimal BioDieselPercentual { get; set; }

        [JsonProperty("pr12")]
        public decimal BaseCalculo { get; set; }

        [JsonProperty("pr13")]
        public Int16 AliquotaTipo { get; set; }

        [JsonProperty("pr14")]
        public decimal Aliquota { get; set; }

        [JsonProperty("pr15")]
        public decimal Valor { get; set; }

        [JsonProperty("pr16")]
        public decimal ValorFiscal { get; set; }

        /// <summary>
        /// Custo holds the last key, pr17. Keys are matched by name, so a new field needs its own
        /// new key string.
        /// </summary>
        [JsonProperty("pr17")]
        public decimal Custo { get; set; }
        #endregion
    }
}
