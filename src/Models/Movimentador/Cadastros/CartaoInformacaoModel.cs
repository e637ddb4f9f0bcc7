/*
 * Holds the free text of one customer card. The card is found by MovimentadorId (pr1) and CartaoId
 * (pr2), and the text itself sits under pr3.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Free text shown for a customer card.
    /// </summary>
    [DataContract(Name = "cartaoinformacao")]
    public class CartaoInformacaoModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public int CartaoId { get; set; }

        [JsonProperty("pr3")]
        public string Informacao { get; set; }
    }
}
