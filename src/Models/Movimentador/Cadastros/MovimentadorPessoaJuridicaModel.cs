/*
 * Holds the CNPJ and trade name of a movimentador, keyed by MovimentadorId and written as pr1 to
 * pr3; the CNPJ is text, so any punctuation it carries passes through unchanged.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// A legal person's CNPJ and trade name.
    /// </summary>
    [DataContract(Name = "movimentadorpessoajuridica")]
    public class MovimentadorPessoaJuridicaModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public string CNPJ { get; set; }

        [JsonProperty("pr3")]
        public string Fantasia { get; set; }
    }
}
