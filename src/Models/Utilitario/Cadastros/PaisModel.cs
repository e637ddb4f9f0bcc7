/*
 * Holds a numeric PaisId and its Descricao text for JSON exchange under the short keys pr1 and
 * pr2.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pais")]
    public class PaisModel
    {
        [JsonProperty("pr1")]
        public int PaisId { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }        
    }
}
