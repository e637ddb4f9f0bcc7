/*
 * ICMS base settings for an operation: five short flags for insurance, freight, IPI, surcharge and
 * discount, serialized under the keys pr1 to pr6.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaoimpostoicms")]
    public class OperacaoImpostoICMSModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int OperacaoId { get; set; }
        /// <summary>
        /// This model has no ICMS substitution flags, so pr5 and pr6 here hold IncidirAcrescimo and
        /// DeduzirDesconto, while in the Cofins, PIS and Simples models those keys hold the
        /// substitution flags.
        /// </summary>
        [JsonProperty(PropertyName = "pr2")]
        public short IncidirSeguro { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short IncidirFrete { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short IncidirIPI { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short IncidirAcrescimo { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public short DeduzirDesconto { get; set; }
    }
}
