/*
 * Holds the header of a movimentador record, written under the keys pr1 to pr5. TipoPessoa and
 * Inativo are plain shorts that are not interpreted here, and a DataCadastro absent from the JSON
 * stays DateTime.MinValue.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Compact form of a customer or supplier record.
    /// </summary>
    [DataContract(Name = "movimentador")]
    public class MovimentadorModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public string Nome { get; set; }

        [JsonProperty("pr3")]
        public short TipoPessoa { get; set; }

        [JsonProperty("pr4")]
        public DateTime DataCadastro { get; set; }

        [JsonProperty("pr5")]
        public short Inativo { get; set; }
    }
}
