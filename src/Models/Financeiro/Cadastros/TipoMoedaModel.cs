/*
 * Currency type record with an id, a description, an abbreviation kept as text and an Inativo flag
 * stored as a short, exchanged as JSON under the keys pr1 to pr4.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    [DataContract(Name = "tipomoeda")]
    public class TipoMoedaModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int TipoMoedaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string Descricao { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string Sigla { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short Inativo { get; set; }
    }
}
