/*
 * Holds the IPI debit and credit settings of NCMIPIModel for a single EmpresaId and ProdutoId
 * pair, with every shared field moved two keys up, so pr6 here is the debit CST while in
 * NCMIPIModel pr6 is the debit rate. Since the class is a DataContract, Json.NET reads and writes
 * only the members that carry JsonProperty.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmipiproduto")]
    public class NCMIPIProdutoModel
    {
        // Chaves primária e estrangeira

        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int ProdutoId { get; set; }

        [JsonProperty("pr3")]
        public string NCMId { get; set; }

        [JsonProperty("pr4")]
        public string NCMEx { get; set; }

        [JsonProperty("pr5")]
        public short Enquadramento { get; set; }
     
        // Campos de dados

        [JsonProperty("pr6")]
        public string DebitoCSTIPIId { get; set; }

        [JsonProperty("pr7")]
        public short DebitoAliquotaTipo { get; set; }

        /// <summary>
        /// An absent pr8 leaves DebitoAliquota at 0, which cannot be told apart from an explicit
        /// zero rate.
        /// </summary>
        [JsonProperty("pr8")]
        public decimal DebitoAliquota { get; set; }

        [JsonProperty("pr9")]
        public string CreditoCSTIPIId { get; set; }

        [JsonProperty("pr10")]
        public short CreditoAliquotaTipo { get; set; }

        [JsonProperty("pr11")]
        public short CreditoTipo { get; set; }

        [JsonProperty("pr12")]
        public decimal CreditoAliquota { get; set; }

        [JsonProperty("pr13")]
        public string Embasamento { get; set; }

        [JsonProperty("pr14")]
        public string ReferenciaAuditoria { get; set; }

        [JsonProperty("pr15")]
        public short Auditar { get; set; }
    }
}
