/*
 * Holds one Excecao to the NCM ICMS settings. A numeric ExcecaoId and a description come first,
 * followed by the fields NCMICMSModel also has, from NCMId up to Embasamento two keys higher; for
 * example, Aliquota is pr13 here instead of pr11. NCMICMSExcecaoTipoExcecaoModel uses the same
 * ExcecaoId name to attach types.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmicmsexcecao")]
    public class NCMICMSExcecaoModel
    {
        [JsonProperty("pr1")]
        public int ExcecaoId { get; set; }
        [JsonProperty("pr2")]
        public string Descricao { get; set; }
        [JsonProperty("pr3")]
        public string NCMId { get; set; }
        [JsonProperty("pr4")]
        public string NCMEx { get; set; }
        [JsonProperty("pr5")]
        public short Enquadramento { get; set; }
        /// <summary>
        /// OrigemUFId and DestinoUFId are strings, so a missing UF reads as null, while Origem is a
        /// short that reads as 0.
        /// </summary>
        [JsonProperty("pr6")]
        public string OrigemUFId { get; set; }
        [JsonProperty("pr7")]
        public string DestinoUFId { get; set; }
        [JsonProperty("pr8")]
        public short Origem { get; set; }
        [JsonProperty("pr9")]
        public string ICMSId { get; set; }
        /// <summary>
        /// TipoBaseCalculo is a short stored beside the decimal BaseCalculo. The decimal rates that
        /// follow default to 0 when their keys are missing.
        /// </summary>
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
        [JsonProperty("20")]
        public string ReferenciaAuditoria { get; set; }
        [JsonProperty("21")]
        public short Auditar { get; set; }
    }
}
