/*
 * Pairs a payment condition id with a charge type id, carried in JSON under the short keys pr1 and
 * pr2.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    /// <summary>
    /// Charge type allowed for a payment condition.
    /// </summary>
    [DataContract(Name = "condicaopagamentotipocobranca")]
    public class CondicaoPagamentoTipoCobrancaModel
    {
        [JsonProperty("pr1")]
        public int CondicaoPagamentoId { get; set; }

        /// <summary>
        /// Renaming this property leaves the JSON key pr2 unchanged.
        /// </summary>
        [JsonProperty("pr2")]
        public int TipoCobrancaId { get; set; }
    }
}
