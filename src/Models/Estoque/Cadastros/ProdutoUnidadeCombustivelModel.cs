/*
 * Holds two string codes and four decimal percentages for a product and unit, exchanged as JSON
 * under pr1 to pr8.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadecombustivel")]
    public class ProdutoUnidadeCombustivelModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string UnidadeId { get; set; }
        /// <summary>
        /// ProdutoANPId and ProdutoCodif are strings, so codes keep their leading zeros, and a
        /// missing key leaves null.
        /// </summary>
        [JsonProperty(PropertyName = "pr3")]
        public string ProdutoANPId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string ProdutoCodif { get; set; }
        /// <summary>
        /// The four percentage fields are independent decimals. Nothing here bounds them or makes
        /// them sum to a total, so a value such as 12.5 is stored as sent.
        /// </summary>
        [JsonProperty(PropertyName = "pr5")]
        public decimal GasNaturalPercentual { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public decimal GasNaturalImportadoPercentual { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public decimal GasGLPPercentual { get; set; }
        [JsonProperty(PropertyName = "pr8")]
        public decimal BioDieselPercentual { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadeCombustivelModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
