/*
 * Per-company PIS substitution for one operation and classification, with the same six members
 * under the same keys pr1 to pr6 as the Cofins substitution model.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaosubstituicaopis")]
    public class OperacaoSubstituicaoPISModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int OperacaoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public int ClassificacaoId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string PISId { get; set; }
        /// <summary>
        /// Both revenue-nature members can be null: the table id as an int? and the code as a
        /// string.
        /// </summary>
        [JsonProperty(PropertyName = "pr5")]
        public int? NaturezaReceitaTabelaId { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public string NaturezaReceitaCodigoId { get; set; }
    }
}
