/*
 * Carries a unit of measure record, identified by a string UnidadeId and holding full, short and
 * fiscal short descriptions, under JSON keys pr1 to pr6.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "unidade")]
    public class UnidadeModel
    {
        #region Propriedades
        [JsonProperty("pr1")] public string UnidadeId { get; set; }
        [JsonProperty("pr2")] public string Descricao { get; set; }
        [JsonProperty("pr3")] public string DescricaoReduzida { get; set; }
        [JsonProperty("pr4")] public string DescricaoReduzidaFiscal { get; set; }
        /// <summary>
        /// Quantidade is decimal, so fractional unit quantities keep their exact value when
        /// serialized.
        /// </summary>
        [JsonProperty("pr5")] public decimal Quantidade { get; set; }
        [JsonProperty("pr6")] public short Inativo { get; set; }
        #endregion
    }
}
