/*
 * Holds optional weights, dimensions and a volume, plus a Tipo, for a product and unit, exchanged
 * as JSON under pr1 to pr10.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidademedida")]
    public class ProdutoUnidadeMedidaModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string UnidadeId { get; set; }
        /// <summary>
        /// Each measurement is a nullable decimal, so null means the value was not given and is
        /// kept apart from 0; an absent key also leaves null.
        /// </summary>
        [JsonProperty(PropertyName = "pr3")]
        public decimal? PesoBruto { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public decimal? PesoEmbalagem { get; set; }
        /// <summary>
        /// PesoLiquido is not computed from PesoBruto and PesoEmbalagem, and Volume is not computed
        /// from the three dimensions; each field holds what was sent.
        /// </summary>
        [JsonProperty(PropertyName = "pr5")]
        public decimal? PesoLiquido { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public decimal? Comprimento { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public decimal? Largura { get; set; }
        [JsonProperty(PropertyName = "pr8")]
        public decimal? Altura { get; set; }
        [JsonProperty(PropertyName = "pr9")]
        public decimal? Volume { get; set; }
        [JsonProperty(PropertyName = "pr10")]
        public short Tipo { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadeMedidaModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
