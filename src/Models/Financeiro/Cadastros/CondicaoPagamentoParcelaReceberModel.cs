/*
 * Is the company-scoped form of an installment row. EmpresaId sits at pr2, so ParcelaId, Dias and
 * Percentual move to pr3, pr4 and pr5 and do not share keys with CondicaoPagamentoParcelaModel.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    /// <summary>
    /// Receivable installment of a payment condition in a company.
    /// </summary>
    [DataContract(Name = "condicaopagamentoparcelareceber")]
    public class CondicaoPagamentoParcelaReceberModel
    {
        [JsonProperty("pr1")]
        public int CondicaoPagamentoId { get; set; }

        [JsonProperty("pr2")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr3")]
        public int ParcelaId { get; set; }

        [JsonProperty("pr4")]
        public short Dias { get; set; }

        [JsonProperty("pr5")]
        public decimal Percentual { get; set; }
    }
}
