/*
 * Carries one product price line of a price table for a given company and unit, serialized under
 * keys pr1 to pr9.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "tabelaprecoitem")]
    public class TabelaPrecoItemModel
    {
        #region Propriedades
        [JsonProperty("pr1")] public int EmpresaId { get; set; }
        [JsonProperty("pr2")] public int TabelaPrecoId { get; set; }
        [JsonProperty("pr3")] public int ProdutoId { get; set; }
        [JsonProperty("pr4")] public string UnidadeId { get; set; }
        /// <summary>
        /// Decimal keeps prices and quantities exact; Json.NET writes them as JSON numbers.
        /// </summary>
        [JsonProperty("pr5")] public decimal Preco { get; set; }
        /// <summary>
        /// The maximum comes before the minimum in key order, so pr6 is the maximum and pr7 the
        /// minimum.
        /// </summary>
        [JsonProperty("pr6")] public decimal QuantidadeMaxima { get; set; }
        [JsonProperty("pr7")] public decimal QuantidadeMinima { get; set; }
        [JsonProperty("pr8")] public short UtilizarPPQ { get; set; }
        [JsonProperty("pr9")] public short UtilizarAgregado { get; set; }
        #endregion
    }
}
