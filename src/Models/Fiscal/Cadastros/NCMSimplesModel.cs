/*
 * Holds the Simples settings for one NCM, NCMEx and Enquadramento: a CSTSimplesId, a credit rate,
 * a legal basis and audit fields, exchanged as JSON under keys pr1 to pr8.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmsimples")]
    public class NCMSimplesModel
    {
        // Chaves primária e estrangeira

        [JsonProperty("pr1")]
        public string NCMId { get; set; }

        [JsonProperty("pr2")]
        public string NCMEx { get; set; }

        [JsonProperty("pr3")]
        public short Enquadramento { get; set; }
     
        // Campos de dados

        [JsonProperty("pr4")]
        public string CSTSimplesId { get; set; }

        /// <summary>
        /// Only a credit rate is kept; unlike the IPI and PIS models, there is no debit side and no
        /// rate type.
        /// </summary>
        [JsonProperty("pr5")]
        public decimal CreditoAliquota { get; set; }

        [JsonProperty("pr6")]
        public string Embasamento { get; set; }

        [JsonProperty("pr7")]
        public string ReferenciaAuditoria { get; set; }

        [JsonProperty("pr8")]
        public short Auditar { get; set; }
    }
}
