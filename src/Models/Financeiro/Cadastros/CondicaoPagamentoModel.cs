/*
 * Holds one payment condition header; its installments arrive as separate
 * CondicaoPagamentoParcelaModel rows that repeat its CondicaoPagamentoId under pr1.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    /// <summary>
    /// Payment condition.
    /// </summary>
    [DataContract(Name = "condicaopagamento")]
    public class CondicaoPagamentoModel
    {
        [JsonProperty("pr1")]
        public int CondicaoPagamentoId { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
