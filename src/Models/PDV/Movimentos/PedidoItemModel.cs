/*
 * One line, PedidoPDVItemId, of a PedidoPDVId, under JSON keys pr1 to pr19. It holds a
 * ReferenciaId, ProdutoId and UnidadeId, quantities, decimal unit and total amounts, an optional
 * DataHora and VendedorMovimentadorId, and an Observacao.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    using Newtonsoft.Json;
    using System;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "pedidoitem")]
    public class PedidoItemModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public long PedidoPDVId { get; set; }

        [JsonProperty("pr3")]
        public int PedidoPDVItemId { get; set; }

        [JsonProperty("pr4")]
        public string ReferenciaId { get; set; }

        [JsonProperty("pr5")]
        public int ProdutoId { get; set; }

        [JsonProperty("pr6")]
        public string UnidadeId { get; set; }

        [JsonProperty("pr7")]
        public decimal Quantidade { get; set; }

        /// <summary>
        /// Quantidade and QuantidadeFracionada are separate decimals, and nothing in this class
        /// derives one from the other.
        /// </summary>
        [JsonProperty("pr8")]
        public decimal QuantidadeFracionada { get; set; }

        [JsonProperty("pr9")]
        public decimal ValorAcrescimo { get; set; }

        [JsonProperty("pr10")]
        public decimal ValorDesconto { get; set; }

        [JsonProperty("pr11")]
        public decimal ValorUnitario { get; set; }

        [JsonProperty("pr12")]
        public decimal ValorUnitarioLiquido { get; set; }

        /// <summary>
        /// ValorRateio and ValorTotal are sent as given, because the class does no arithmetic;
        /// ValorTotal is whatever arrives in pr14, even if it disagrees with ValorUnitario times
        /// Quantidade.
        /// </summary>
        [JsonProperty("pr13")]
        public decimal ValorRateio { get; set; }

        [JsonProperty("pr14")]
        public decimal ValorTotal { get; set; }

        [JsonProperty("pr15")]
        public DateTime? DataHora { get; set; }

        [JsonProperty("pr16")]
        public decimal ValorFrete { get; set; }

        [JsonProperty("pr17")]
        public decimal ValorSeguro { get; set; }

        [JsonProperty("pr18")]
        public int? VendedorMovimentadorId { get; set; }

        [JsonProperty("pr19")]
        public string Observacao { get; set; }
    }
}
