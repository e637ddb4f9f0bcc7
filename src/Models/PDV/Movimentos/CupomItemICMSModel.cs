/*
 * Holds the main ICMS figures of one coupon item. It has origin and code, a base type,
 * BaseCalculoAplicada and BaseCalculo, and a rate and value. These are followed by the same base,
 * rate and value for the FundoCombatePobreza portion and for the Monofasico portion, and finally
 * ValorFiscal. The keys run from pr1 to pr19 in declaration order. The class only stores them: no
 * property computes Valor from BaseCalculo and Aliquota or checks BaseCalculoAplicada against
 * BaseCalculo.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomitemicms")]
    public class CupomItemICMSModel
    {
        #region Construtores
        public CupomItemICMSModel()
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
        /// Origem falls back to 0 when its key is absent, while ICMSId is text and falls back to
        /// null.
        /// </summary>
        [JsonProperty("pr6")]
        public Int16 Origem { get; set; }

        [JsonProperty("pr7")]
        public string ICMSId { get; set; }

        [JsonProperty("pr8")]
        public Int16 BaseCalculoTipo { get; set; }

        [JsonProperty("pr9")]
        public decimal BaseCalculoAplicada { get; set; }

        [JsonProperty("pr10")]
        public decimal BaseCalculo { get; set; }

        [JsonProperty("pr11")]
        public decimal Aliquota { get; set; }

        [JsonProperty("pr12")]
        public decimal Valor { get; set; }

        [JsonProperty("pr13")]
        public decimal BaseCalculoFundoCombatePobreza { get; set; }

        [JsonProperty("pr14")]
        public decimal AliquotaFundoCombatePobreza { get; set; }

        [JsonProperty("pr15")]
        public decimal ValorFundoCombatePobreza { get; set; }

        /// <summary>
        /// The Monofasico trio sits in pr16 to pr18 just before ValorFiscal. That puts
        /// ValorFiscal's key at pr19 here but at pr15 in the calculation-record model.
        /// </summary>
        [JsonProperty("pr16")]
        public decimal BaseCalculoMonofasico { get; set; }

        [JsonProperty("pr17")]
        public decimal AliquotaMonofasico { get; set; }

        [JsonProperty("pr18")]
        public decimal ValorMonofasico { get; set; }

        [JsonProperty("pr19")]
        public decimal ValorFiscal { get; set; }
        #endregion
    }
}
