/*
 * Holds the same ICMS fields as NCMICMSModel, scoped to one EmpresaId and ProdutoId pair. Those
 * ids take pr1 and pr2 and push every shared field two keys higher; for example, Aliquota moves
 * from pr11 to pr13.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmicmsproduto")]
    public class NCMICMSProdutoModel
    {
        /// <summary>
        /// EmpresaId and ProdutoId are plain ints, so a record missing either key reads as 0
        /// instead of failing.
        /// </summary>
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
        /// <summary>
        /// The UF ids are strings and can be null, while Origem and TipoBaseCalculo are shorts that
        /// read as 0 when absent.
        /// </summary>
        [JsonProperty("pr6")]
        public string OrigemUFId { get; set; }
        [JsonProperty("pr7")]
        public string DestinoUFId { get; set; }
        [JsonProperty("pr8")]
        public short Origem { get; set; }
        [JsonProperty("pr9")]
        public string ICMSId { get; set; }
        [JsonProperty("pr10")]
        public short TipoBaseCalculo { get; set; }
        [JsonProperty("pr11")]
        public decimal BaseCalculo { get; set; }
        [JsonProperty("pr12")]
        public decimal AliquotaEfetiva { get; set; }
        [JsonProperty("pr13")]
        public decimal Aliquota { get; set; }
        [JsonProperty("pr14")]
        public decimal AliquotaReduzida { get; set; }
        [JsonProperty("pr15")]
        public decimal AliquotaDiferido { get; set; }
        [JsonProperty("pr16")]
        public decimal AliquotaFundoCombatePobreza { get; set; }
        [JsonProperty("pr17")]
        public decimal AliquotaAdRem { get; set; }
        [JsonProperty("pr18")]
        public decimal PartilhaDifal { get; set; }
        [JsonProperty("pr19")]
        public string Embasamento { get; set; }
        [JsonProperty("pr20")]
        public string ReferenciaAuditoria { get; set; }
        [JsonProperty("pr21")]
        public short Auditar { get; set; }
    }
}
