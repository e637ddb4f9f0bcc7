/*
 * Ties a PDV to a MovimentadorId for a TipoServico, with a TipoIntermediador code and a free
 * IntermediadorReferencia string, under JSON keys pr1 to pr6.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "empresapdvparceria")]
    public class EmpresaPDVParceriaModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int PDVId { get; set; }

        [JsonProperty("pr3")]
        public int TipoServico { get; set; }

        [JsonProperty("pr4")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr5")]
        public short TipoIntermediador { get; set; }

        /// <summary>
        /// A reference type, so a missing pr6 key leaves it null rather than empty.
        /// </summary>
        [JsonProperty("pr6")]
        public string IntermediadorReferencia { get; set; }

    }
}
