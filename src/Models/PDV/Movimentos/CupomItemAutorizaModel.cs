/*
 * Records one authorization on a coupon item: the coupon key plus ItemId, an authorization number,
 * the operator, the time, a function id and an optional note, serialized under the keys pr1 to
 * pr10.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract (Name = "cupomitemautoriza")]
    public class CupomItemAutorizaModel
    {
        #region Construtores
        public CupomItemAutorizaModel()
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
        public int AutorizaId { get; set; }

        [JsonProperty("pr7")]
        public int OperadorMovimentadorId { get; set; }

        [JsonProperty("pr8")]
        public DateTime DataHora { get; set; }

        [JsonProperty("pr9")]
        public int FuncaoId { get; set; }

        /// <summary>
        /// Observacao is the only reference-type field and may be null. Every other member is a
        /// value type that defaults to 0 or DateTime.MinValue when its key is absent.
        /// </summary>
        [JsonProperty("pr10")]
        public string Observacao { get; set; }
        #endregion
    }
}
