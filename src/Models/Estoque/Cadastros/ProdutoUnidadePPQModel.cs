/*
 * Holds a quantity range, a variation and an optional FaixaId for one EmpresaId, ProdutoId,
 * UnidadeId and PPQId, exchanged as JSON under pr1 to pr9.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadeppq")]
    public class ProdutoUnidadePPQModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string UnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public int PPQId { get; set; }
        /// <summary>
        /// QuantidadeInicial and QuantidadeFinal are not checked against each other here, so a
        /// range such as 10 to 5 is stored as sent.
        /// </summary>
        [JsonProperty(PropertyName = "pr5")]
        public decimal QuantidadeInicial { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public decimal QuantidadeFinal { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public short TipoVariacao { get; set; }
        [JsonProperty(PropertyName = "pr8")]
        public decimal Variacao { get; set; }
        /// <summary>
        /// FaixaId is the only nullable field, so a JSON null and an absent key both leave it null.
        /// </summary>
        [JsonProperty(PropertyName = "pr9")]
        public int? FaixaId { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadePPQModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
