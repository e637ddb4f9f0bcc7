/*
 * Links a movimentador to another entry through VinculoPessoaId, with a short Tipo code that is
 * not interpreted here; the three properties are written as pr1 to pr3.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Link between two customers or suppliers.
    /// </summary>
    [DataContract(Name = "movimentadorvinculo")]
    public class MovimentadorVinculoModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public int VinculoPessoaId { get; set; }

        [JsonProperty("pr3")]
        public short Tipo { get; set; }
    }
}
