/*
 * Adds one set of details to a customer or supplier, found by MovimentadorId. It holds a short CRM
 * type, the Suframa code, and the state and municipal registrations as strings.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Details of a customer or supplier: CRM type, Suframa and registrations.
    /// </summary>
    [DataContract(Name = "movimentadordetalhe")]
    public class MovimentadorDetalheModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public short CRMTipo { get; set; }

        [JsonProperty("pr3")]
        public string Suframa { get; set; }

        /// <summary>
        /// The short InscricaoEstadualTipo under pr4 goes together with the state registration text
        /// under pr5.
        /// </summary>
        [JsonProperty("pr4")]
        public short InscricaoEstadualTipo { get; set; }

        [JsonProperty("pr5")]
        public string InscricaoEstadual { get; set; }

        [JsonProperty("pr6")]
        public string InscricaoMunicipal { get; set; }
    }
}
