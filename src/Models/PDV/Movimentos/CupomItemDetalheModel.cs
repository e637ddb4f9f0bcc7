/*
 * Adds per-item detail to a coupon: the discount and surcharge amounts and an optional price
 * table. Like the other item models, it is keyed by company, coupon date, PDV, coupon and item.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomitemdetalhe")]
    public class CupomItemDetalheModel
    {
        #region Construtores
        public CupomItemDetalheModel()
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
        public decimal ValorDesconto { get; set; }

        [JsonProperty("pr7")]
        public decimal ValorAcrescimo { get; set; }

        /// <summary>
        /// TabelaPrecoId is nullable, so an item with no price table carries null here rather than
        /// 0.
        /// </summary>
        [JsonProperty("pr8")]
        public int? TabelaPrecoId { get; set; }
        #endregion
    }
}
