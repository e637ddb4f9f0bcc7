using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// listarapida
    /// </summary>
    [DataContract(Name = "listarapida")]
    public class ListaRapidaModel
    {

        /// <summary>
        /// listarapidaid
        /// </summary>
        [JsonProperty("pr1")]
        public int ListaRapidaId { get; set; }

        /// <summary>
        /// descricao
        /// </summary>
        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        /// <summary>
        /// inativo
        /// </summary>
        [JsonProperty("pr3")]
        public short Inativo { get; set; }

    }
}
