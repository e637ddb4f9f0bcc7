/*
 * Records the exempted ICMS of one coupon item: the amount, a reason code, and whether that amount
 * is to be deducted from the total, each under a short Json.NET key.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomitemicmsdesonerado")]
    public class CupomItemICMSDesoneradoModel
    {
        #region Construtores
        public CupomItemICMSDesoneradoModel()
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
        public decimal ValorDesonerado { get; set; }

        [JsonProperty("pr7")]
        public Int16 Motivo { get; set; }

        /// <summary>
        /// A bool that defaults to false when the key is absent, so an incoming record without pr8
        /// reads as not deducting.
        /// </summary>
        [JsonProperty("pr8")]
        public bool ValorDesoneradoDeduzirTotal { get; set; }
        #endregion
    }
}
