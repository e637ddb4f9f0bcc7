/*
 * Reason record with an id, a description, an Inativo flag and a TipoMotivo code, sent under the
 * keys pr1 to pr4.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "motivo")]
    public class MotivoModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int MotivoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string Descricao { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short Inativo { get; set; }
        /// <summary>
        /// This is a plain short rather than an enum, so any short value deserializes.
        /// </summary>
        [JsonProperty(PropertyName = "pr4")]
        public short TipoMotivo { get; set; }
    }
}
