/*
 * Main record of a PDV within an EmpresaId, mapped by Json.NET to keys pr1 to pr12. It holds a
 * LocalEstoqueId, an optional TecladoId, an optional Documento number and several short codes and
 * switches.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "empresapdv")]
    public class EmpresaPDVModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int PDVId { get; set; }

        [JsonProperty("pr3")]
        public int LocalEstoqueId { get; set; }

        /// <summary>
        /// Nullable, so a PDV can be stored with no TecladoId; a non-nullable int here would make
        /// Json.NET throw on a JSON null.
        /// </summary>
        [JsonProperty("pr4")]
        public int? TecladoId { get; set; }

        [JsonProperty("pr5")]
        public short Tipo { get; set; }

        [JsonProperty("pr6")]
        public short Comunicacao { get; set; }

        /// <summary>
        /// A long? so it can hold numbers past the int range, or no value at all.
        /// </summary>
        [JsonProperty("pr7")]
        public long? Documento { get; set; }

        [JsonProperty("pr8")]
        public short RegraFiscal { get; set; }

        [JsonProperty("pr9")]
        public short RegraComercial { get; set; }

        [JsonProperty("pr10")]
        public short Inativo { get; set; }

        [JsonProperty("pr11")]
        public short ComunicarBalanca { get; set; }

        [JsonProperty("pr12")]
        public short ComunicarConsultaPreco { get; set; }

    }
}
