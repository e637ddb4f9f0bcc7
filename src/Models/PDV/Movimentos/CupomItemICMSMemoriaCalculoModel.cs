/*
 * Holds a calculation record for one item's ICMS: a type code, a base type, BaseCalculoAplicada
 * and BaseCalculo, rate and value, the FundoCombatePobreza base, rate and value, and ValorFiscal.
 * From BaseCalculoTipo on, its fields mirror those of the item ICMS model, minus Origem, ICMSId
 * and the Monofasico trio, with Tipo added. The key numbers shift as a result, so JSON written for
 * one model does not read correctly as the other.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomitemicmsmemoriacalculo")]
    public class CupomItemICMSMemoriaCalculoModel
    {
        #region Construtores
        public CupomItemICMSMemoriaCalculoModel()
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
        /// Tipo is an Int16 code, and no set of allowed values is checked here.
        /// </summary>
        [JsonProperty("pr6")]
        public Int16 Tipo { get; set; }

        [JsonProperty("pr7")]
        public Int16 BaseCalculoTipo { get; set; }

        [JsonProperty("pr8")]
        public decimal BaseCalculoAplicada { get; set; }

        [JsonProperty("pr9")]
        public decimal BaseCalculo { get; set; }

        [JsonProperty("pr10")]
        public decimal Aliquota { get; set; }

        [JsonProperty("pr11")]
        public decimal Valor { get; set; }

        [JsonProperty("pr12")]
        public decimal BaseCalculoFundoCombatePobreza { get; set; }

        [JsonProperty("pr13")]
        public decimal AliquotaFundoCombatePobreza { get; set; }

        [JsonProperty("pr14")]
        public decimal ValorFundoCombatePobreza { get; set; }

        [JsonProperty("pr15")]
        public decimal ValorFiscal { get; set; }
        #endregion
    }
}
