/*
 * Repeats the PIS fields of NCMPISModel for one EmpresaId and ProdutoId pair. Those two take pr1
 * and pr2 and shift every shared key two numbers up, so pr13 here is CreditoTipo while in
 * NCMPISModel it is NaturezaReceitaTabelaId. A payload written for one class therefore cannot be
 * read as the other.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmpisproduto")]
    public class NCMPISProdutoModel
    {
        // Chaves primária e estrangeira

        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        /// <summary>
        /// EmpresaId and ProdutoId are non-nullable ints, so a JSON null for either one makes
        /// Json.NET fail the read instead of yielding 0.
        /// </summary>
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
        public string DebitoCSTPISId { get; set; }

        [JsonProperty("pr7")]
        public short DebitoAliquotaTipo { get; set; }

        [JsonProperty("pr8")]
        public decimal DebitoAliquota { get; set; }

        [JsonProperty("pr9")]
        public short DebitoSTAliquotaTipo { get; set; }

        [JsonProperty("pr10")]
        public decimal DebitoSTAliquota { get; set; }

        [JsonProperty("pr11")]
        public string CreditoCSTPISId { get; set; }

        [JsonProperty("pr12")]
        public short CreditoAliquotaTipo { get; set; }

        [JsonProperty("pr13")]
        public short CreditoTipo { get; set; }

        [JsonProperty("pr14")]
        public decimal CreditoAliquota { get; set; }

        /// <summary>
        /// pr15 stays null when absent, unlike the int and short keys above, which fall back to 0.
        /// </summary>
        [JsonProperty("pr15")]
        public int? NaturezaReceitaTabelaId { get; set; }

        [JsonProperty("pr16")]
        public string NaturezaReceitaCodigoId { get; set; }

        [JsonProperty("pr17")]
        public string Embasamento { get; set; }

        [JsonProperty("pr18")]
        public string ReferenciaAuditoria { get; set; }

        [JsonProperty("pr19")]
        public short Auditar { get; set; }
    }
}
