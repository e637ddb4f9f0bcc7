/*
 * Holds an agreement limit as MovimentadorId under pr1 and a decimal Valor under pr2, the same
 * shape as the cheque and store-credit limit rows.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Agreement credit limit of a customer.
    /// </summary>
    [DataContract(Name = "limitecreditotipoconvenio")]
    public class LimiteCreditoTipoConvenioModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public decimal Valor { get; set; }
    }
}
