/*
 * Stock location record holding an id, a description and an Inativo flag kept as a short,
 * serialized as JSON under the keys pr1 to pr3.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "localestoque")]
    public class LocalEstoqueModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int LocalEstoqueId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string Descricao { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short Inativo { get; set; }
    }
}
