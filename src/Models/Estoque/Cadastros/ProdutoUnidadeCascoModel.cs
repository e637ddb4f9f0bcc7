/*
 * Links a product and unit to a CascoProdutoId and CascoUnidadeId with a decimal Quantidade,
 * carried as JSON under pr1 to pr5.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadecasco")]
    public class ProdutoUnidadeCascoModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string UnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public int CascoProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string CascoUnidadeId { get; set; }
        /// <summary>
        /// Quantidade is decimal, so fractional amounts such as 0.5 are accepted; a missing key
        /// leaves 0.
        /// </summary>
        [JsonProperty(PropertyName = "pr5")]
        public decimal Quantidade { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadeCascoModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
