/*
 * Per-PDV settings holding an Endereco string and three short type codes, exchanged as JSON under
 * keys pr1 to pr6.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "empresapdvconfiguracao")]
    public class EmpresaPDVConfiguracaoModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int PDVId { get; set; }

        [JsonProperty("pr3")]
        public string Endereco { get; set; }

        /// <summary>
        /// The three codes below are plain shorts with no enum or range check here, so any value in
        /// the short range is accepted on read.
        /// </summary>
        [JsonProperty("pr4")]
        public short TipoContingencia { get; set; }

        [JsonProperty("pr5")]
        public short TipoAmbiente { get; set; }

        [JsonProperty("pr6")]
        public short TipoEndereco { get; set; }

    }
}
