/*
 * Holds eight short-typed settings for one EmpresaId, ProdutoId and UnidadeId, exchanged as JSON
 * under pr1 to pr11.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadedetalhe")]
    public class ProdutoUnidadeDetalheModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string UnidadeId { get; set; }
        /// <summary>
        /// The settings are shorts rather than bools, so the JSON carries numbers and any short
        /// value is accepted; a missing key leaves 0.
        /// </summary>
        [JsonProperty(PropertyName = "pr4")]
        public short ControlarLote { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short ValidarEstoque { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public short PermitirMultiplo { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public short PermitirFracionado { get; set; }
        [JsonProperty(PropertyName = "pr8")]
        public short EnviarBalanca { get; set; }
        [JsonProperty(PropertyName = "pr9")]
        public short PermitirUsoConsumo { get; set; }
        /// <summary>
        /// UnidadePadrao and Inativo are plain values on each row. This class does not compare
        /// rows, so one row's setting does not depend on another's.
        /// </summary>
        [JsonProperty(PropertyName = "pr10")]
        public short UnidadePadrao { get; set; }
        [JsonProperty(PropertyName = "pr11")]
        public short Inativo { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadeDetalheModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
