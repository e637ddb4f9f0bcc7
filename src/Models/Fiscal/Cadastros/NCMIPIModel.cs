/*
 * Holds IPI debit and credit settings for one NCM, NCMEx and Enquadramento. Each side has a CST
 * code, a rate type and a rate, and the record adds a credit type, a legal basis and audit fields,
 * all exchanged as JSON under keys pr1 to pr13.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmipi")]
    public class NCMIPIModel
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
        public string DebitoCSTIPIId { get; set; }

        [JsonProperty("pr5")]
        public short DebitoAliquotaTipo { get; set; }

        [JsonProperty("pr6")]
        public decimal DebitoAliquota { get; set; }

        [JsonProperty("pr7")]
        public string CreditoCSTIPIId { get; set; }

        /// <summary>
        /// The credit side has an extra CreditoTipo (pr9) beside its rate type, which the debit
        /// side lacks, so the two halves are not mirror images.
        /// </summary>
        [JsonProperty("pr8")]
        public short CreditoAliquotaTipo { get; set; }

        [JsonProperty("pr9")]
        public short CreditoTipo { get; set; }

        [JsonProperty("pr10")]
        public decimal CreditoAliquota { get; set; }

        [JsonProperty("pr11")]
        public string Embasamento { get; set; }

        [JsonProperty("pr12")]
        public string ReferenciaAuditoria { get; set; }

        [JsonProperty("pr13")]
        public short Auditar { get; set; }
    }
}
