/*
 * Billing type record with an id, a description, a type code, an NFE type code and an Inativo
 * flag.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    [DataContract(Name = "tipocobranca")]
    public class TipoCobrancaModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int TipoCobrancaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string Descricao { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short Tipo { get; set; }
        /// <summary>
        /// This member has no JsonProperty, and the class is a DataContract, so Json.NET neither
        /// writes nor reads TipoNFE. That leaves Inativo on pr4.
        /// </summary>
        public short TipoNFE { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short Inativo { get; set; }
    }
}
