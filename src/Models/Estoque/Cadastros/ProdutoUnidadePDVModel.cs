/*
 * Holds optional quantity bounds, an optional Desconto and seven short settings for an EmpresaId,
 * ProdutoId and UnidadeId, exchanged as JSON under pr1 to pr13.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadepdv")]
    public class ProdutoUnidadePDVModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string UnidadeId { get; set; }
        /// <summary>
        /// QuantidadeMinima and QuantidadeMaxima are nullable, so null stands for no bound sent,
        /// which differs from 0. Nothing here checks the minimum against the maximum.
        /// </summary>
        [JsonProperty(PropertyName = "pr4")]
        public decimal? QuantidadeMinima { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public decimal? QuantidadeMaxima { get; set; }
        /// <summary>
        /// The short settings are carried as numbers, not JSON booleans, and a missing key leaves
        /// 0.
        /// </summary>
        [JsonProperty(PropertyName = "pr6")]
        public short PromocaoDesconto { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public short PromocaoXY { get; set; }
        [JsonProperty(PropertyName = "pr8")]
        public short PrecoVariavel { get; set; }
        [JsonProperty(PropertyName = "pr9")]
        public short Unitario { get; set; }
        [JsonProperty(PropertyName = "pr10")]
        public short ValidarEstoque { get; set; }
        [JsonProperty(PropertyName = "pr11")]
        public short PermitirDesconto { get; set; }
        /// <summary>
        /// Desconto is nullable and independent of PermitirDesconto, so this class lets a Desconto
        /// value exist whatever PermitirDesconto holds.
        /// </summary>
        [JsonProperty(PropertyName = "pr12")]
        public decimal? Desconto { get; set; }
        [JsonProperty(PropertyName = "pr13")]
        public short CupomExtra { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadePDVModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
