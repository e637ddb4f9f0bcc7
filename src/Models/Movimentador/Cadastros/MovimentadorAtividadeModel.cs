/*
 * Holds one economic activity of a customer or supplier: a short Tipo, the activity code as a
 * string in Registro, and an int Ordem under pr4.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Economic activity of a customer or supplier.
    /// </summary>
    [DataContract(Name = "movimentadoratividade")]
    public class MovimentadorAtividadeModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public short Tipo { get; set; }

        [JsonProperty("pr3")]
        public string Registro { get; set; }

        [JsonProperty("pr4")]
        public int Ordem { get; set; }
    }
}
