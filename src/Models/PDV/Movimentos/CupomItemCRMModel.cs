/*
 * Holds a discount or promotion on one coupon item: the item key, discount and promotion type
 * codes, the promotion reference and description, a quantity and the discount value, each under a
 * short Json.NET key.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomitemcrm")]
    public class CupomItemCRMModel
    {
        #region Construtores
        public CupomItemCRMModel()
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
        public Int16 TipoDescontoId { get; set; }

        [JsonProperty("pr7")]
        public Int16 TipoPromocaoId { get; set; }

        [JsonProperty("pr8")]
        public string ReferenciaPromocao { get; set; }

        [JsonProperty("pr9")]
        public string DescricaoPromocao { get; set; }

        /// <summary>
        /// Quantidade and ValorDesconto are decimal, so Json.NET reads them straight into decimal
        /// instead of passing through a double.
        /// </summary>
        [JsonProperty("pr10")]
        public decimal Quantidade { get; set; }

        [JsonProperty("pr11")]
        public decimal ValorDesconto { get; set; }
        #endregion
    }
}
