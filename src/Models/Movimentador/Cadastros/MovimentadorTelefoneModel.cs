/*
 * Holds one phone of a movimentador: MovimentadorId points to the owner and TelefoneId to the
 * phone entry, and the number is text, so leading zeros and punctuation survive serialization.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// A phone of a customer or supplier.
    /// </summary>
    [DataContract(Name = "movimentadortelefone")]
    public class MovimentadorTelefoneModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public int TelefoneId { get; set; }

        [JsonProperty("pr3")]
        public string Numero { get; set; }

        [JsonProperty("pr4")]
        public short Tipo { get; set; }
    }
}
