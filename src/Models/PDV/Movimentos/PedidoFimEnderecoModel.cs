/*
 * One address, PedidoPDVEnderecoId, of a PedidoPDVId, mapped to JSON keys pr1 to pr12. It holds a
 * TipoEndereco code, Logradouro through Cep as strings, and PaisId, UFId and CidadeId.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "pedidofimendereco")]
    public class PedidoFimEnderecoModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public long PedidoPDVId { get; set; }

        [JsonProperty("pr3")]
        public int PedidoPDVEnderecoId { get; set; }

        [JsonProperty("pr4")]
        public short TipoEndereco { get; set; }

        [JsonProperty("pr5")]
        public string Logradouro { get; set; }

        /// <summary>
        /// Numero is a string, not a number, so values containing letters round-trip unchanged.
        /// </summary>
        [JsonProperty("pr6")]
        public string Numero { get; set; }

        [JsonProperty("pr7")]
        public string Complemento { get; set; }

        [JsonProperty("pr8")]
        public string Bairro { get; set; }

        /// <summary>
        /// Cep is a string, so leading zeros survive, and UFId is a string too; PaisId and CidadeId
        /// are ints that read as 0 when their keys are missing.
        /// </summary>
        [JsonProperty("pr9")]
        public string Cep { get; set; }

        [JsonProperty("pr10")]
        public int PaisId { get; set; }

        [JsonProperty("pr11")]
        public string UFId { get; set; }

        [JsonProperty("pr12")]
        public int CidadeId { get; set; }
    }
}
