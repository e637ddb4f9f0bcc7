/*
 * Product group record tied to a department through DepartamentoId, and sent as JSON under the
 * keys pr1 to pr5.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "grupo")]
    public class GrupoModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int DepartamentoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int GrupoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string Descricao { get; set; }
        /// <summary>
        /// The image bytes travel as one base64 string and stay null unless they are set.
        /// </summary>
        [JsonProperty(PropertyName = "pr4")]
        public byte[] Imagem { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short Inativo { get; set; }
    }
}
