/*
 * Holds a decimal Custo for one EmpresaId, ProdutoId and UnidadeId, exchanged as JSON under short
 * pr keys.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadecombustivelcusto")]
    public class ProdutoUnidadeCombustivelCustoModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string UnidadeId { get; set; }
        /// <summary>
        /// Custo is a non-nullable decimal, so an absent key reads as 0, while a JSON null makes
        /// Json.NET throw.
        /// </summary>
        [JsonProperty(PropertyName = "pr4")]
        public decimal Custo { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadeCombustivelCustoModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
