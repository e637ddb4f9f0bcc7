/*
 * Department record sent as JSON under the short keys pr1 to pr4, not its property names, so those
 * keys must match on both sides.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "departamento")]
    public class DepartamentoModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int DepartamentoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string Descricao { get; set; }
        /// <summary>
        /// Json.NET writes a byte array as a single base64 string.
        /// </summary>
        [JsonProperty(PropertyName = "pr3")]
        public byte[] Imagem { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short Inativo { get; set; }
    }
}
