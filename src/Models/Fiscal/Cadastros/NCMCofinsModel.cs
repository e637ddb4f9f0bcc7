/*
 * Holds the COFINS settings for one NCMId and NCMEx pair. They are split into debit fields (pr4 to
 * pr8), credit fields (pr9 to pr12) and a NaturezaReceita reference, with each decimal rate
 * accompanied by a short type code.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmcofins")]
    public class NCMCofinsModel
    {
        [JsonProperty("pr1")]
        public string NCMId { get; set; }
        [JsonProperty("pr2")]
        public string NCMEx { get; set; }
        [JsonProperty("pr3")]
        public short Enquadramento { get; set; }
        [JsonProperty("pr4")]
        public string DebitoCSTCofinsId { get; set; }
        [JsonProperty("pr5")]
        public short DebitoAliquotaTipo { get; set; }
        [JsonProperty("pr6")]
        public decimal DebitoAliquota { get; set; }
        [JsonProperty("pr7")]
        public short DebitoSTAliquotaTipo { get; set; }
        [JsonProperty("pr8")]
        public decimal DebitoSTAliquota { get; set; }
        [JsonProperty("pr9")]
        public string CreditoCSTCofinsId { get; set; }
        [JsonProperty("pr10")]
        public short CreditoAliquotaTipo { get; set; }
        [JsonProperty("pr11")]
        public short CreditoTipo { get; set; }
        [JsonProperty("pr12")]
        public decimal CreditoAliquota { get; set; }
        /// <summary>
        /// NaturezaReceitaTabelaId is nullable, so it stays null when its key is absent or null. It
        /// and NaturezaReceitaCodigoId share their names with the two ids of
        /// NaturezaReceitaCodigoModel.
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
