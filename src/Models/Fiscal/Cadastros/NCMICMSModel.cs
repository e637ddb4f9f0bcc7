/*
 * Holds the ICMS settings for one NCMId and NCMEx pair, along a route given by origin and
 * destination UF ids plus an Origem short, and points at an ICMS entry through ICMSId. The base
 * and rate values are decimals that each read as 0 when their key is missing. The Produto and
 * Excecao models repeat these fields under shifted keys.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmicms")]
    public class NCMICMSModel
    {
        [JsonProperty("pr1")]
        public string NCMId { get; set; }
        [JsonProperty("pr2")]
        public string NCMEx { get; set; }
        [JsonProperty("pr3")]
        public short Enquadramento { get; set; }
        [JsonProperty("pr4")]
        public string OrigemUFId { get; set; }
        [JsonProperty("pr5")]
        public string DestinoUFId { get; set; }
        [JsonProperty("pr6")]
        public short Origem { get; set; }
        /// <summary>
        /// ICMSId is a string with the same name as the key of ICMSModel, so it can arrive null.
        /// </summary>
        [JsonProperty("pr7")]
        public string ICMSId { get; set; }
        [JsonProperty("pr8")]
        public short TipoBaseCalculo { get; set; }
        [JsonProperty("pr9")]
        public decimal BaseCalculo { get; set; }
        [JsonProperty("pr10")]
        public decimal AliquotaEfetiva { get; set; }
        [JsonProperty("pr11")]
        public decimal Aliquota { get; set; }
        [JsonProperty("pr12")]
        public decimal AliquotaReduzida { get; set; }
        [JsonProperty("pr13")]
        public decimal AliquotaDiferido { get; set; }
        [JsonProperty("pr14")]
        public decimal AliquotaFundoCombatePobreza { get; set; }
        [JsonProperty("pr15")]
        public decimal AliquotaAdRem { get; set; }
        [JsonProperty("pr16")]
        public decimal PartilhaDifal { get; set; }
        [JsonProperty("pr17")]
        public string Embasamento { get; set; }
        [JsonProperty("pr18")]
        public string ReferenciaAuditoria { get; set; }
        [JsonProperty("pr19")]
        public short Auditar { get; set; }
    }
}
