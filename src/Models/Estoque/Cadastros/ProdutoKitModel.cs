/*
 * Pairs a ProdutoId and UnidadeId with an ItemProdutoId and ItemUnidadeId under an EmpresaId, and
 * carries three decimal amounts. Json.NET maps each property to its pr key.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtokit")]
    public class ProdutoKitModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string UnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public int ItemProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public string ItemUnidadeId { get; set; }
        /// <summary>
        /// Quantidade, Percentual and Valor are decimals, so a value such as 0.1 round-trips
        /// exactly. No code here ties the three together.
        /// </summary>
        [JsonProperty(PropertyName = "pr6")]
        public decimal Quantidade { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public decimal Percentual { get; set; }
        [JsonProperty(PropertyName = "pr8")]
        public decimal Valor { get; set; }
        #endregion

        #region Construtor
        public ProdutoKitModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
