/*
 * Scale product record holding an id, a short description, a department, a unit, a maker and an
 * optional nutrition table id, serialized under the keys pr1 to pr6.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtobalanca")]
    public class ProdutoBalancaModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string DescricaoReduzida { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public int DepartamentoId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string UnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public string Fabricante { get; set; }
        /// <summary>
        /// Nullable, so a product without a nutrition table carries null at pr6.
        /// </summary>
        [JsonProperty(PropertyName = "pr6")]
        public int? TabelaNutricionalId { get; set; }
    }
}
