/*
 * Holds PIS debit, tax-substitution debit and credit settings for one NCM, NCMEx and
 * Enquadramento, plus a revenue-nature reference and audit fields, exchanged as JSON under keys
 * pr1 to pr17.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmpis")]
    public class NCMPISModel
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
        public string DebitoCSTPISId { get; set; }

        [JsonProperty("pr5")]
        public short DebitoAliquotaTipo { get; set; }

        [JsonProperty("pr6")]
        public decimal DebitoAliquota { get; set; }

        /// <summary>
        /// The ST debit has its own rate type and rate (pr7, pr8), kept apart from the ordinary
        /// debit rate type and rate in pr5 and pr6.
        /// </summary>
        [JsonProperty("pr7")]
        public short DebitoSTAliquotaTipo { get; set; }

        [JsonProperty("pr8")]
        public decimal DebitoSTAliquota { get; set; }

        [JsonProperty("pr9")]
        public string CreditoCSTPISId { get; set; }

        [JsonProperty("pr10")]
        public short CreditoAliquotaTipo { get; set; }

        [JsonProperty("pr11")]
        public short CreditoTipo { get; set; }

        [JsonProperty("pr12")]
        public decimal CreditoAliquota { get; set; }

        /// <summary>
        /// NaturezaReceitaTabelaId is the only nullable number here: a missing or null pr13 stays
        /// null rather than turning into 0, while the string in pr14 beside it defaults to null.
        /// </summary>
        [JsonProperty("pr13")]
        public int? NaturezaReceitaTabelaId { get; set; }

        [JsonProperty("pr14")]
        public string NaturezaReceitaCodigoId { get; set; }

        [JsonProperty("pr15")]
        public string Embasamento { get; set; }

        [JsonProperty("pr16")]
        public string ReferenciaAuditoria { get; set; }

        [JsonProperty("pr17")]
        public short Auditar { get; set; }
    }
}
