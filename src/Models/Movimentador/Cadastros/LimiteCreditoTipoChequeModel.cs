/*
 * Holds the cheque limit of one customer or supplier: just MovimentadorId under pr1 and a decimal
 * Valor under pr2, with no limit type field.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Cheque credit limit of a customer.
    /// </summary>
    [DataContract(Name = "limitecreditotipocheque")]
    public class LimiteCreditoTipoChequeModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public decimal Valor { get; set; }
    }
}
