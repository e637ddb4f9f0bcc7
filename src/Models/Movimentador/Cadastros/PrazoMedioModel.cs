/*
 * Holds one payment-term entry: an int id, a description, and a day count stored as a short, so at
 * most 32767 days, plus a short Inativo value, under the keys pr1 to pr4.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Average payment term in days.
    /// </summary>
    [DataContract(Name = "prazomedio")]
    public class PrazoMedioModel
    {
        [JsonProperty("pr1")]
        public int PrazoMedioId { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public short Dias { get; set; }

        [JsonProperty("pr4")]
        public short Inativo { get; set; }
    }
}
