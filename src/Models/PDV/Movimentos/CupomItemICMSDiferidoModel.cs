/*
 * Keeps the deferred ICMS of one coupon item as a rate and the deferred amount. Both sit behind
 * the usual coupon and item key, each property under a short Json.NET name.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomitemicmsdiferido")]
    public class CupomItemICMSDiferidoModel
    {
        #region Construtores
        public CupomItemICMSDiferidoModel()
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
        /// Both figures are decimal and default to 0 when absent. Nothing here ties ValorDiferido
        /// to Aliquota.
        /// </summary>
        [JsonProperty("pr6")]
        public decimal Aliquota { get; set; }

        [JsonProperty("pr7")]
        public decimal ValorDiferido { get; set; }
        #endregion
    }
}
