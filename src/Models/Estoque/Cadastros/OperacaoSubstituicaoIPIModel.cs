/*
 * Per-company IPI code chosen for one operation and classification, with the same shape and keys
 * pr1 to pr4 as the ICMS substitution model.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaosubstituicaoipi")]
    public class OperacaoSubstituicaoIPIModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int OperacaoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public int ClassificacaoId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string IPIId { get; set; }
    }
}
