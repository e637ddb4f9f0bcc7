/*
 * Opening data of a PedidoPDVId, mapped to JSON keys pr1 to pr19. It holds SituacaoPedido and
 * TipoPedido codes, three references of different types, a DataHora, delivery and person codes,
 * Consumidor contact fields and an optional VendedorMovimentadorId.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    using Newtonsoft.Json;
    using System;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "pedidoinicio")]
    public class PedidoInicioModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public long PedidoPDVId { get; set; }

        [JsonProperty("pr3")]
        public short SituacaoPedido { get; set; }

        [JsonProperty("pr4")]
        public short TipoPedido { get; set; }

        /// <summary>
        /// The three references differ in type: Referencia1 is an int? that may be null, while
        /// Referencia2 and Referencia3 are strings, so a missing key leaves each of the three null.
        /// </summary>
        [JsonProperty("pr5")]
        public int? PedidoPDVReferencia1 { get; set; }

        [JsonProperty("pr6")]
        public string PedidoPDVReferencia2 { get; set; }

        [JsonProperty("pr7")]
        public string PedidoPDVReferencia3 { get; set; }

        /// <summary>
        /// A non-nullable DateTime: a missing pr8 key leaves DateTime.MinValue, and a JSON null
        /// makes Json.NET throw.
        /// </summary>
        [JsonProperty("pr8")]
        public DateTime DataHora { get; set; }

        [JsonProperty("pr9")]
        public short TipoEntrega { get; set; }

        [JsonProperty("pr10")]
        public short TipoPessoa { get; set; }

        [JsonProperty("pr11")]
        public short EntregaAgendada { get; set; }

        /// <summary>
        /// Nullable, so the Consumidor fields below can be sent without a ConsumidorMovimentadorId.
        /// </summary>
        [JsonProperty("pr12")]
        public int? ConsumidorMovimentadorId { get; set; }

        [JsonProperty("pr13")]
        public string ConsumidorNome { get; set; }

        [JsonProperty("pr14")]
        public string ConsumidorFantasia { get; set; }

        [JsonProperty("pr15")]
        public string ConsumidorDocumento { get; set; }

        [JsonProperty("pr16")]
        public string ConsumidorFone { get; set; }

        [JsonProperty("pr17")]
        public short ConsumidorFoneVerificado { get; set; }

        [JsonProperty("pr18")]
        public string ConsumidorEmail { get; set; }

        [JsonProperty("pr19")]
        public int? VendedorMovimentadorId { get; set; }
    }
}
