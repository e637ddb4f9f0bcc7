/*
 * Holds two text fields and an image for one ProdutoId, exchanged as JSON under short pr keys.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtoinformacaoadicional")]
    public class ProdutoInformacaoAdicionalModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string Caracteristica { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string Anotacao { get; set; }
        /// <summary>
        /// Json.NET writes the byte array as a base64 string and decodes it back on read; a null
        /// array is written as JSON null.
        /// </summary>
        [JsonProperty(PropertyName = "pr4")]
        public byte[] Imagem { get; set; }
        #endregion

        #region Construtor
        public ProdutoInformacaoAdicionalModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
