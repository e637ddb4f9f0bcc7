/*
 * Carries the Simples fields of NCMSimplesModel for one EmpresaId and ProdutoId pair. Those two
 * occupy pr1 and pr2 and move each shared key two numbers up, so the two classes cannot read each
 * other's JSON.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmsimplesproduto")]
    public class NCMSimplesProdutoModel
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
        public string CSTSimplesId { get; set; }

        /// <summary>
        /// An absent pr7 leaves CreditoAliquota at 0, which looks the same as an explicit zero
        /// credit rate.
        /// </summary>
        [JsonProperty("pr7")]
        public decimal CreditoAliquota { get; set; }

        [JsonProperty("pr8")]
        public string Embasamento { get; set; }

        [JsonProperty("pr9")]
        public string ReferenciaAuditoria { get; set; }

        [JsonProperty("pr10")]
        public short Auditar { get; set; }
    }
}
