/*
 * Holds product details keyed by EmpresaId and ProdutoId for JSON exchange, with each property
 * read and written under its short pr key.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtoempresadetalhe")]
    public class ProdutoEmpresaDetalheModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string RegistroTipo { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string RegistroNumero { get; set; }
        /// <summary>
        /// TeclaBalanca and CodigoBalanca are nullable, so a JSON null or an absent key both leave
        /// null rather than 0. A JSON null sent to one of the non-nullable ints makes Json.NET
        /// throw.
        /// </summary>
        [JsonProperty(PropertyName = "pr5")]
        public int? TeclaBalanca { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public int? CodigoBalanca { get; set; }
        #endregion

        #region Construtor
        public ProdutoEmpresaDetalheModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
