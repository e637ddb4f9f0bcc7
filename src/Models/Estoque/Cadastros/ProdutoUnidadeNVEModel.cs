/*
 * Attaches an NVEId with a short Ordem to a product and unit, exchanged as JSON under pr1 to pr4.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadenve")]
    public class ProdutoUnidadeNVEModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string UnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string NVEId { get; set; }
        /// <summary>
        /// Ordem is only carried; this class neither sorts rows nor checks that two rows differ in
        /// Ordem.
        /// </summary>
        [JsonProperty(PropertyName = "pr4")]
        public short Ordem { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadeNVEModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
