/*
 * PIS base settings for an operation, with the same eight members under the same keys pr1 to pr8
 * as the Cofins and Simples models.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaoimpostopis")]
    public class OperacaoImpostoPISModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int OperacaoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public short IncidirSeguro { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short IncidirFrete { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short IncidirIPI { get; set; }
        /// <summary>
        /// The two ICMS substitution flags differ only by the CFOP suffix and are separate shorts
        /// at pr5 and pr6.
        /// </summary>
        [JsonProperty(PropertyName = "pr5")]
        public short IncidirICMSSubstituicaoTributaria { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public short IncidirICMSSubstituicaoTributariaCFOP { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public short IncidirAcrescimo { get; set; }
        /// <summary>
        /// DeduzirDesconto at pr8 is the only deduction flag here.
        /// </summary>
        [JsonProperty(PropertyName = "pr8")]
        public short DeduzirDesconto { get; set; }
    }
}
