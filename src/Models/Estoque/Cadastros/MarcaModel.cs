/*
 * Brand record with only an id and a description, exchanged as JSON under the keys pr1 and pr2.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "marca")]
    public class MarcaModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int MarcaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string Descricao { get; set; }
    }
}
