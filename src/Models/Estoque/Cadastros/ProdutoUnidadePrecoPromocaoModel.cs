/*
 * Holds a decimal Preco with DataInicial and DataFinal, a QuantidadeMaxima and two short settings
 * for an EmpresaId, ProdutoId and UnidadeId, exchanged as JSON under pr1 to pr9.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadeprecopromocao")]
    public class ProdutoUnidadePrecoPromocaoModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string UnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public decimal Preco { get; set; }
        /// <summary>
        /// By default Json.NET writes a DateTime as ISO 8601 text. Both dates are non-nullable, so
        /// a missing key leaves DateTime.MinValue, and nothing here checks DataInicial against
        /// DataFinal.
        /// </summary>
        [JsonProperty(PropertyName = "pr5")]
        public DateTime DataInicial { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public DateTime DataFinal { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public decimal QuantidadeMaxima { get; set; }
        [JsonProperty(PropertyName = "pr8")]
        public short PermitirDesconto { get; set; }
        [JsonProperty(PropertyName = "pr9")]
        public short ExtensaoQuantitativa { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadePrecoPromocaoModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
