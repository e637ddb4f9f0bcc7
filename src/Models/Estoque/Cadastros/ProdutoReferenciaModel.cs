/*
 * Ties a string ReferenciaId to a product and unit, together with a quantity, a gross weight, a
 * divergence percentage and conference settings, all carried as JSON under pr1 to pr11.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtoreferencia")]
    public class ProdutoReferenciaModel
    {
        #region Propriedades
        /// <summary>
        /// ReferenciaId is a string, so leading zeros and non-digit characters in the code are kept
        /// as written.
        /// </summary>
        [JsonProperty(PropertyName = "pr1")]
        public string ReferenciaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public short Tipo { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string UnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short ValidacaoTributaria { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public decimal Quantidade { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public decimal PesoBruto { get; set; }
        [JsonProperty(PropertyName = "pr8")]
        public decimal PesoPercentualDivergencia { get; set; }
        [JsonProperty(PropertyName = "pr9")]
        public short Conferencia { get; set; }
        /// <summary>
        /// The keys continue as pr10 and pr11 and are matched as whole names. Each pr key must stay
        /// unique within the class, or Json.NET rejects the contract.
        /// </summary>
        [JsonProperty(PropertyName = "pr10")]
        public short ConferenciaOperador { get; set; }
        [JsonProperty(PropertyName = "pr11")]
        public string ConferenciaMensagem { get; set; }
        #endregion

        #region Construtor
        public ProdutoReferenciaModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
