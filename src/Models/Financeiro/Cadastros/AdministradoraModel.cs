/*
 * Carries one card administrator as an id, a description and a short inactive flag under the JSON
 * keys pr1 to pr3; Json.NET matches these keys, not the property names.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    /// <summary>
    /// Card administrator.
    /// </summary>
    [DataContract(Name = "administradora")]
    public class AdministradoraModel
    {
        [JsonProperty("pr1")]
        public int AdministradoraId { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
