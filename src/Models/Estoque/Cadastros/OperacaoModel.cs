/*
 * Base operation record with an id, a description, an option code, a type id and an Inativo flag,
 * serialized under the keys pr1 to pr5; the other Operacao models carry the same OperacaoId.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacao")]
    public class OperacaoModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int OperacaoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string Descricao { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short OperacaoOpcao { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public int OperacaoTipoId { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short Inativo { get; set; }
    }
}
