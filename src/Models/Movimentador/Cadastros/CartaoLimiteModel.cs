/*
 * Gives one card's limit for one limit type. MovimentadorId, CartaoId and the short
 * LimiteCreditoTipo under pr1 to pr3 select the row, and Valor under pr4 is a decimal amount.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Credit limit of a customer card by limit type.
    /// </summary>
    [DataContract(Name = "cartaolimite")]
    public class CartaoLimiteModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public int CartaoId { get; set; }

        [JsonProperty("pr3")]
        public short LimiteCreditoTipo { get; set; }

        [JsonProperty("pr4")]
        public decimal Valor { get; set; }
    }
}
