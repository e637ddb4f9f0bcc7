/*
 * Per-company receivable settings for a billing type: a base-date code, payment means, limit
 * checking and limit type, a decimal rate, an Inativo flag and an optional Pix billing id, under
 * the keys pr1 to pr9.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    [DataContract(Name = "tipocobrancacontareceber")]
    public class TipoCobrancaContaReceberModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int TipoCobrancaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short DataBase { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short MeioPagamento { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short ConsistirLimite { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public short TipoLimite { get; set; }
        /// <summary>
        /// Taxa is a decimal, so the rate keeps its exact base-ten digits.
        /// </summary>
        [JsonProperty(PropertyName = "pr7")]
        public decimal Taxa { get; set; }
        [JsonProperty(PropertyName = "pr8")]
        public short Inativo { get; set; }
        /// <summary>
        /// This is a nullable int, so it may be absent, and by default Json.NET writes it as null.
        /// </summary>
        [JsonProperty(PropertyName = "pr9")]
        public int? PixCobrancaId { get; set; }
    }
}
