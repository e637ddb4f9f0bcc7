/*
 * Holds the same COFINS fields as NCMCofinsModel, scoped to one EmpresaId and ProdutoId pair at
 * pr1 and pr2. Each shared field sits two keys higher than in NCMCofinsModel; for example,
 * DebitoAliquota is pr6 there and pr8 here, so the two key lists differ for every shared field.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmcofinsproduto")]
    public class NCMCofinsProdutoModel
    {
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
        [JsonProperty("pr6")]
        public string DebitoCSTCofinsId { get; set; }
        [JsonProperty("pr7")]
        public short DebitoAliquotaTipo { get; set; }
        [JsonProperty("pr8")]
        public decimal DebitoAliquota { get; set; }
        [JsonProperty("pr9")]
        public short DebitoSTAliquotaTipo { get; set; }
        [JsonProperty("pr10")]
        public decimal DebitoSTAliquota { get; set; }
        [JsonProperty("pr11")]
        public string CreditoCSTCofinsId { get; set; }
        [JsonProperty("pr12")]
        public short CreditoAliquotaTipo { get; set; }
        [JsonProperty("pr13")]
        public short CreditoTipo { get; set; }
        [JsonProperty("pr14")]
        public decimal CreditoAliquota { get; set; }
        /// <summary>
        /// NaturezaReceitaTabelaId is the only nullable number in this class. An absent or null key
        /// leaves it null, while the other numbers fall back to 0.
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
