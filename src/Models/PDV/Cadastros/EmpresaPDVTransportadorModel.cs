/*
 * Names the TransportadorMovimentadorId linked to a company PDV. With only three int keys, pr1 to
 * pr3, a missing key reads as 0 rather than failing.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "empresapdvtransportador")]
    public class EmpresaPDVTransportadorModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int PDVId { get; set; }

        [JsonProperty("pr3")]
        public int TransportadorMovimentadorId { get; set; }

    }
}
