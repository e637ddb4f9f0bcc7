/*
 * TEF network record with an id, a description, an NFE type code and an Inativo flag, all sent as
 * JSON under the keys pr1 to pr4.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    [DataContract(Name = "redetef")]
    public class RedeTEFModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int RedeTEFId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string Descricao { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short TipoNFE { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short Inativo { get; set; }
    }
}
