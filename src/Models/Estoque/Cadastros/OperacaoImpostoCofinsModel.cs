/*
 * Cofins base settings for an operation, with one short flag per item that the base includes or
 * deducts, exchanged as JSON under the keys pr1 to pr8.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaoimpostocofins")]
    public class OperacaoImpostoCofinsModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int OperacaoId { get; set; }
        /// <summary>
        /// Each Incidir or Deduzir member is a short rather than a bool, so the JSON carries
        /// numbers and any short value is accepted on read.
        /// </summary>
        [JsonProperty(PropertyName = "pr2")]
        public short IncidirSeguro { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short IncidirFrete { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short IncidirIPI { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short IncidirICMSSubstituicaoTributaria { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public short IncidirICMSSubstituicaoTributariaCFOP { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public short IncidirAcrescimo { get; set; }
        [JsonProperty(PropertyName = "pr8")]
        public short DeduzirDesconto { get; set; }
    }
}
