/*
 * Holds one exception row of ICMS tax-substitution data: its own integer ExcecaoId, then the NCM,
 * NCMEx, Enquadramento, origin UF, destination UF and CestId key, then base, rates, margin and
 * audit fields. Because the class carries DataContract, Json.NET writes only members marked with
 * JsonProperty or DataMember, so a property added without one of these never reaches the JSON.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmicmssubstituicaotributariaexcecao")]
    public class NCMICMSSubstituicaoTributariaExcecaoModel
    {
        // Chaves primária e estrangeira

        [JsonProperty("pr1")]
        public int ExcecaoId { get; set; }

        /// <summary>
        /// From here on, each key sits one number above its twin in
        /// NCMICMSSubstituicaoTributariaModel, because ExcecaoId takes pr1.
        /// </summary>
        [JsonProperty("pr2")]
        public string NCMId { get; set; }

        [JsonProperty("pr3")]
        public string NCMEx { get; set; }

        [JsonProperty("pr4")]
        public short Enquadramento { get; set; }

        [JsonProperty("pr5")]
        public string OrigemUFId { get; set; }

        [JsonProperty("pr6")]
        public string DestinoUFId { get; set; }

        [JsonProperty("pr7")]
        public string CestId { get; set; }
     
        // Campos de dados

        [JsonProperty("pr8")]
        public short TipoBaseCalculo { get; set; }

        [JsonProperty("pr9")]
        public decimal BaseCalculo { get; set; }

        [JsonProperty("pr10")]
        public decimal Aliquota { get; set; }

        [JsonProperty("pr11")]
        public decimal AliquotaFundoCombatePobreza { get; set; }

        [JsonProperty("pr12")]
        public decimal MargemValorAgregado { get; set; }

        [JsonProperty("pr13")]
        public string Embasamento { get; set; }

        [JsonProperty("pr14")]
        public string ReferenciaAuditoria { get; set; }

        [JsonProperty("pr15")]
        public short Auditar { get; set; }
    }
}
