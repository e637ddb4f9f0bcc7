/*
 * Per-company CFOP substitution for an operation. It pairs a CFOP code with an ICMS code and holds
 * short flags for Difal and poverty-fund calculation, under the keys pr1 to pr7.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaosubstituicaocfop")]
    public class OperacaoSubstituicaoCFOPModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int OperacaoId { get; set; }
        /// <summary>
        /// CFOPId and ICMSId are strings, so the JSON holds them as text and not as numbers.
        /// </summary>
        [JsonProperty(PropertyName = "pr3")]
        public string CFOPId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string ICMSId { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short Tipo { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public short CalcularDifal { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public short CalcularFundoCombatePobreza { get; set; }
    }
}
