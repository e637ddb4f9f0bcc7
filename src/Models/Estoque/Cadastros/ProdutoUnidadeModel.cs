/*
 * Holds three string codes and a short TipoFiscal for a product and unit, exchanged as JSON under
 * pr1 to pr6.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidade")]
    public class ProdutoUnidadeModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string UnidadeId { get; set; }
        /// <summary>
        /// The codes are strings, so leading zeros and punctuation are kept, and a missing key
        /// leaves null rather than an empty string.
        /// </summary>
        [JsonProperty(PropertyName = "pr3")]
        public string NCMId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string NCMEx { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public string CestId { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public short TipoFiscal { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadeModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
