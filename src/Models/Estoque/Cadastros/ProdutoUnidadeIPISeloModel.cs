/*
 * Holds an integer Quantidade of an IPISeloId for a product and unit, exchanged as JSON under pr1
 * to pr4.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadeipiselo")]
    public class ProdutoUnidadeIPISeloModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string UnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public int IPISeloId { get; set; }
        /// <summary>
        /// Quantidade is an int, so Json.NET rejects a JSON value with a fraction such as 1.5 here.
        /// </summary>
        [JsonProperty(PropertyName = "pr4")]
        public int Quantidade { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadeIPISeloModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
