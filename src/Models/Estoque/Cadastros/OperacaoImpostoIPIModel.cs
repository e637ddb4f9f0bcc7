/*
 * IPI base settings for an operation, with four short flags serialized under the keys pr1 to pr5.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaoimpostoipi")]
    public class OperacaoImpostoIPIModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int OperacaoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public short IncidirSeguro { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short IncidirFrete { get; set; }
        /// <summary>
        /// Because this model has no IPI flag, IncidirAcrescimo is pr4 here but pr5 in the ICMS
        /// model, so keys do not line up across these models.
        /// </summary>
        [JsonProperty(PropertyName = "pr4")]
        public short IncidirAcrescimo { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short DeduzirDesconto { get; set; }
    }
}
