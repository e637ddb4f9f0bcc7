/*
 * Pairs a product and unit with an AgregadoProdutoId and AgregadoUnidadeId, plus an ordering value
 * and suggestion bounds, for JSON exchange under pr keys.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadeagregado")]
    public class ProdutoUnidadeAgregadoModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string UnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public int AgregadoProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string AgregadoUnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public int OrdemRelevancia { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public short TipoSugestao { get; set; }
        /// <summary>
        /// SugestaoVariacao, SugestaoMinima and SugestaoMaxima are plain decimals, and nothing here
        /// checks the minimum against the maximum; a missing key leaves 0.
        /// </summary>
        [JsonProperty(PropertyName = "pr7")]
        public decimal SugestaoVariacao { get; set; }
        [JsonProperty(PropertyName = "pr8")]
        public decimal SugestaoMinima { get; set; }
        [JsonProperty(PropertyName = "pr9")]
        public decimal SugestaoMaxima { get; set; }
        /// <summary>
        /// Obrigatorio is a short, not a bool, so the JSON carries a number here.
        /// </summary>
        [JsonProperty(PropertyName = "pr10")]
        public short Obrigatorio { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadeAgregadoModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
