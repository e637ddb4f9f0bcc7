/*
 * Holds ValorICMS and a monophasic base, ad rem rate and value for one EmpresaId, ProdutoId and
 * UnidadeId, exchanged as JSON under pr1 to pr7.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadeicmsmonofasico")]
    public class ProdutoUnidadeICMSMonofasicoModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string UnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public decimal ValorICMS { get; set; }
        /// <summary>
        /// The class only carries these decimals. It does not compute ICMSMonofasicoValor from the
        /// base and rate, so all three are stored exactly as sent.
        /// </summary>
        [JsonProperty(PropertyName = "pr5")]
        public decimal ICMSMonofasicoBaseCalculo { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public decimal ICMSMonofasicoAliquotaAdRem { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public decimal ICMSMonofasicoValor { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadeICMSMonofasicoModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
