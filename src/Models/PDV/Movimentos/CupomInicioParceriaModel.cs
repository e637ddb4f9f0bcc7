/*
 * Holds a coupon's partnership record: the coupon key in pr1 to pr4, then a cancellation flag,
 * service type, reference, batch, status, date and note, each under a short Json.NET key.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupominicioparceria")]
    public class CupomInicioParceriaModel
    {
        #region Construtores
        public CupomInicioParceriaModel()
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

        /// <summary>
        /// Cancelado is stored as an Int16 code, not a bool, and nothing here limits it to
        /// particular values.
        /// </summary>
        [JsonProperty("pr5")]
        public Int16 Cancelado { get; set; }

        [JsonProperty("pr6")]
        public Int16 ParceriaTipoServicoId { get; set; }

        [JsonProperty("pr7")]
        public string ParceriaReferenciaId { get; set; }

        [JsonProperty("pr8")]
        public string ParceriaLote { get; set; }

        [JsonProperty("pr9")]
        public Int16 ParceriaSituacao { get; set; }

        /// <summary>
        /// The only nullable date in this model: an absent or null key leaves it null, while
        /// DataCupomId falls back to DateTime.MinValue when absent.
        /// </summary>
        [JsonProperty("pr10")]
        public DateTime? ParceriaData { get; set; }

        [JsonProperty("pr11")]
        public string ParceriaObservacao { get; set; }
        #endregion
    }
}
