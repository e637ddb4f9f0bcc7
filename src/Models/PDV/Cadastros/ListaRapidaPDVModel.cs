using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// listarapidapdv
    /// </summary>
    [DataContract(Name = "listarapidapdv")]
    public class ListaRapidaPDVModel
    {

        /// <summary>
        /// listarapidaid
        /// </summary>
        [JsonProperty("pr1")]
        public int ListaRapidaId { get; set; }

        /// <summary>
        /// empresaid
        /// </summary>
        [JsonProperty("pr2")]
        public int EmpresaId { get; set; }

        /// <summary>
        /// pdvid
        /// </summary>
        [JsonProperty("pr3")]
        public int PDVId { get; set; }

    }
}
