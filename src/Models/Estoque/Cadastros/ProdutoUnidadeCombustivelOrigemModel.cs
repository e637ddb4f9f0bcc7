/*
 * Assigns a Percentual to one OrigemId and UFId pair for a product and unit, exchanged as JSON
 * under short pr keys.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadecombustivelorigem")]
    public class ProdutoUnidadeCombustivelOrigemModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string UnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short OrigemId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string UFId { get; set; }
        /// <summary>
        /// Percentual is a plain decimal; this class enforces no range or sum on it, and a missing
        /// key leaves 0.
        /// </summary>
        [JsonProperty(PropertyName = "pr5")]
        public decimal Percentual { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadeCombustivelOrigemModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
