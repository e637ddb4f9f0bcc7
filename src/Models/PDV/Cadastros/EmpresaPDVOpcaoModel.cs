/*
 * Links a PDV to one OpcaoId with its OperacaoId, ModeloId and SerieId strings, a Sequencia and
 * several short switches, under JSON keys pr1 to pr10.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "empresapdvopcao")]
    public class EmpresaPDVOpcaoModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int PDVId { get; set; }

        [JsonProperty("pr3")]
        public int OpcaoId { get; set; }

        [JsonProperty("pr4")]
        public int OperacaoId { get; set; }

        /// <summary>
        /// ModeloId and SerieId are strings, unlike the other ids, so values with leading zeros or
        /// letters survive the round trip unchanged.
        /// </summary>
        [JsonProperty("pr5")]
        public string ModeloId { get; set; }

        [JsonProperty("pr6")]
        public string SerieId { get; set; }

        [JsonProperty("pr7")]
        public int Sequencia { get; set; }

        [JsonProperty("pr8")]
        public short OpcaoPadrao { get; set; }

        [JsonProperty("pr9")]
        public short Inativo { get; set; }

        [JsonProperty("pr10")]
        public short Intermediador { get; set; }

    }
}
