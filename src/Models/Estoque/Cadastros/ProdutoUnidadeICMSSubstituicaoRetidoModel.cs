/*
 * Holds ValorICMS and two groups of base, rate and value, one plain and one FCP, for an EmpresaId,
 * ProdutoId and UnidadeId. They are exchanged as JSON under pr1 to pr10.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadeicmssubstituicaoretido")]
    public class ProdutoUnidadeICMSSubstituicaoRetidoModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string UnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public decimal ValorICMS { get; set; }
        /// <summary>
        /// Each of the six group decimals is set on its own, and this class derives none of them
        /// from the others; a missing key leaves 0.
        /// </summary>
        [JsonProperty(PropertyName = "pr5")]
        public decimal ICMSSubstituicaoTributariaBaseCalculo { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public decimal ICMSSubstituicaoTributariaAliquota { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public decimal ICMSSubstituicaoTributariaValor { get; set; }
        /// <summary>
        /// The FCP group uses pr8 to pr10. By default Json.NET ignores unknown keys, so a mismatch
        /// with the other side leaves these at 0 silently.
        /// </summary>
        [JsonProperty(PropertyName = "pr8")]
        public decimal ICMSSubstituicaoTributariaBaseCalculoFCP { get; set; }
        [JsonProperty(PropertyName = "pr9")]
        public decimal ICMSSubstituicaoTributariaAliquotaFCP { get; set; }
        [JsonProperty(PropertyName = "pr10")]
        public decimal ICMSSubstituicaoTributariaValorFCP { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadeICMSSubstituicaoRetidoModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
