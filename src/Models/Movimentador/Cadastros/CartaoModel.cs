/*
 * Holds one card of a customer or supplier, keyed by MovimentadorId and CartaoId. The card number
 * is kept as a string under pr3, and the inactive flag sits at pr4.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Card issued to a customer.
    /// </summary>
    [DataContract(Name = "cartao")]
    public class CartaoModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public int CartaoId { get; set; }

        [JsonProperty("pr3")]
        public string Numero { get; set; }

        [JsonProperty("pr4")]
        public short Inativo { get; set; }
    }
}
