/*
 * Holds a small set of product fields for JSON exchange; Json.NET maps each property to its short
 * pr key, and because the class is a data contract, a member added without JsonProperty or
 * DataMember is not serialized.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtoconsultapreco")]
    public class ProdutoConsultaPrecoModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string DescricaoReduzida { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public int DepartamentoId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string UnidadeId { get; set; }
        #endregion

        #region Construtor
        public ProdutoConsultaPrecoModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
