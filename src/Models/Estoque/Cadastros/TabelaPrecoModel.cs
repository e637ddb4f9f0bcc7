/*
 * Carries a price table header with its creation and expiry dates, as JSON under keys pr1 to pr6.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "tabelapreco")]
    public class TabelaPrecoModel
    {
        #region Propriedades
        [JsonProperty("pr1")] public int TabelaPrecoId { get; set; }
        /// <summary>
        /// Both dates are non-nullable DateTime, so an unset one serializes as DateTime.MinValue
        /// and not as null.
        /// </summary>
        [JsonProperty("pr2")] public DateTime DataCadastro { get; set; }
        [JsonProperty("pr3")] public DateTime DataVencimento { get; set; }
        [JsonProperty("pr4")] public string Descricao { get; set; }
        [JsonProperty("pr5")] public short Inativo { get; set; }
        [JsonProperty("pr6")] public short Aplicar { get; set; }
        #endregion
    }
}
