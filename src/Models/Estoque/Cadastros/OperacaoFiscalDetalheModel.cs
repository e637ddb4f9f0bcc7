/*
 * Per-company fiscal detail of an operation, identified by EmpresaId plus OperacaoId, holding
 * three CFOP codes and two optional observation ids under the keys pr1 to pr7.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaofiscaldetalhe")]
    public class OperacaoFiscalDetalheModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int OperacaoId { get; set; }
        /// <summary>
        /// The CFOP codes are strings, so the JSON carries them as text and not as numbers.
        /// </summary>
        [JsonProperty(PropertyName = "pr3")]
        public string CFOPEstadualId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string CFOPForaEstadoId { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public string CFOPForaPaisId { get; set; }
        /// <summary>
        /// These ids are nullable; when they are unset, Json.NET writes null for them by default.
        /// </summary>
        [JsonProperty(PropertyName = "pr6")]
        public int? ObservacaoContribuinteId { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public int? ObservacaoFiscoId { get; set; }
    }
}
