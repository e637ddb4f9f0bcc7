/*
 * Per-company ICMS code chosen for one operation and classification, identified by EmpresaId,
 * OperacaoId and ClassificacaoId, and serialized under the keys pr1 to pr4.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaosubstituicaoicms")]
    public class OperacaoSubstituicaoICMSModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int OperacaoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public int ClassificacaoId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string ICMSId { get; set; }
    }
}
