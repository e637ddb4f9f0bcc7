/*
 * Maps a product and unit, for a given Origem and Operacao pair, to a CFOPId, exchanged as JSON
 * under short pr keys.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadecfop")]
    public class ProdutoUnidadeCFOPModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string UnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short Origem { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short Operacao { get; set; }
        /// <summary>
        /// CFOPId is text, so a code is kept exactly as sent, including any leading zeros or
        /// separators.
        /// </summary>
        [JsonProperty(PropertyName = "pr5")]
        public string CFOPId { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadeCFOPModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
