/*
 * Holds a decimal Preco with a MoedaId and ExtensaoQuantitativa for one EmpresaId, ProdutoId and
 * UnidadeId, exchanged as JSON under pr1 to pr6.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadepreco")]
    public class ProdutoUnidadePrecoModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string UnidadeId { get; set; }
        /// <summary>
        /// Preco is decimal, so a price like 9.99 keeps its exact digits. This class neither rounds
        /// it nor ties it to MoedaId.
        /// </summary>
        [JsonProperty(PropertyName = "pr4")]
        public decimal Preco { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public int MoedaId { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public short ExtensaoQuantitativa { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadePrecoModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
