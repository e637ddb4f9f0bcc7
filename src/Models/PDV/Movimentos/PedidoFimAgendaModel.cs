/*
 * Holds one scheduled slot, AgendaPedidoPDVId, of a PedidoPDVId, made of a Data and a HoraInicial
 * to HoraFinal window, under JSON keys pr1 to pr6.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    using Newtonsoft.Json;
    using System;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "pedidofimagenda")]
    public class PedidoFimAgendaModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public long PedidoPDVId { get; set; }

        [JsonProperty("pr3")]
        public int AgendaPedidoPDVId { get; set; }

        [JsonProperty("pr4")]
        public DateTime Data { get; set; }

        /// <summary>
        /// Json.NET writes a TimeSpan as text such as 08:30:00; nothing here checks that HoraFinal
        /// comes after HoraInicial.
        /// </summary>
        [JsonProperty("pr5")]
        public TimeSpan HoraInicial { get; set; }

        [JsonProperty("pr6")]
        public TimeSpan HoraFinal { get; set; }
    }
}
