/*
 * Holds the personal documents of a movimentador, keyed by MovimentadorId and written as pr1 to
 * pr7, with every document number kept as text.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// A natural person's documents.
    /// </summary>
    [DataContract(Name = "movimentadorpessoafisica")]
    public class MovimentadorPessoaFisicaModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public string CPF { get; set; }

        [JsonProperty("pr3")]
        public string RegistroGeralNumero { get; set; }

        [JsonProperty("pr4")]
        public string RegistroGeralOrgaoEmissor { get; set; }

        [JsonProperty("pr5")]
        public string RegistroGeralUFId { get; set; }

        /// <summary>
        /// Nullable, so a missing issue date stays null rather than becoming DateTime.MinValue as
        /// the non-nullable date in MovimentadorModel does.
        /// </summary>
        [JsonProperty("pr6")]
        public DateTime? RegistroGeralDataEmissao { get; set; }

        [JsonProperty("pr7")]
        public string NumeroIdentificadorDocumentoEstrangeiro { get; set; }
    }
}
