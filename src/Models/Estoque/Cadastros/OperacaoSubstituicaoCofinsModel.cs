/*
 * Per-company Cofins substitution for one operation and classification, with a Cofins code and an
 * optional revenue-nature table and code, serialized under the keys pr1 to pr6.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaosubstituicaocofins")]
    public class OperacaoSubstituicaoCofinsModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int OperacaoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public int ClassificacaoId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string CofinsId { get; set; }
        /// <summary>
        /// The table id is an int? and the code is a string, so each can be null on its own, and by
        /// default Json.NET writes null for either one.
        /// </summary>
        [JsonProperty(PropertyName = "pr5")]
        public int? NaturezaReceitaTabelaId { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public string NaturezaReceitaCodigoId { get; set; }
    }
}
