/*
 * Simples base settings for an operation, with a short flag per item, matching the Cofins and PIS
 * models in shape and in the keys pr1 to pr8.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaoimpostosimples")]
    public class OperacaoImpostoSimplesModel
    {
        /// <summary>
        /// OperacaoId is the only identifier here; unlike the incidence model, this model has no
        /// EmpresaId.
        /// </summary>
        [JsonProperty(PropertyName = "pr1")]
        public int OperacaoId { get; set; }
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
