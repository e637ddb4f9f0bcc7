/*
 * Holds a pair of integer ids that Newtonsoft.Json writes under the short keys pr1 and pr2.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    /// <summary>
    /// Payment condition allowed for a payment form.
    /// </summary>
    [DataContract(Name = "formacondicaopagamento")]
    public class FormaCondicaoPagamentoModel
    {
        /// <summary>
        /// Both ids are non-nullable ints, so a key missing from the JSON reads back as zero.
        /// </summary>
        [JsonProperty("pr1")]
        public int FormaPagamentoId { get; set; }

        [JsonProperty("pr2")]
        public int CondicaoPagamentoId { get; set; }
    }
}
