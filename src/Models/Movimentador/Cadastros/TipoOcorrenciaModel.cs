/*
 * Holds one occurrence-type entry with an int id, a description and a short Inativo value, written
 * under the short keys pr1 to pr3.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Type of occurrence recorded for a customer.
    /// </summary>
    [DataContract(Name = "tipoocorrencia")]
    public class TipoOcorrenciaModel
    {
        [JsonProperty("pr1")]
        public int TipoOcorrenciaId { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
