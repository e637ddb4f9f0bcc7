/*
 * Holds a Quantidade for one combination of EmpresaId, ProdutoId, UnidadeId, LocalEstoqueId and
 * EstoqueTipoId, exchanged as JSON under pr1 to pr6.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadeestoque")]
    public class ProdutoUnidadeEstoqueModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string UnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public int LocalEstoqueId { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short EstoqueTipoId { get; set; }
        /// <summary>
        /// Quantidade is a signed decimal with no bound here, so zero, fractions and negative
        /// values all round-trip; a missing key leaves 0.
        /// </summary>
        [JsonProperty(PropertyName = "pr6")]
        public decimal Quantidade { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadeEstoqueModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
