/*
 * Base record of a FinalizadoraId, with its Descricao, a Tipo, a TipoDocumentoEletronico code and
 * an Inativo value, under JSON keys pr1 to pr5; it carries no EmpresaId.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "finalizadora")]
    public class FinalizadoraModel
    {
        [JsonProperty("pr1")]
        public int FinalizadoraId { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public short Tipo { get; set; }

        [JsonProperty("pr4")]
        public short TipoDocumentoEletronico { get; set; }

        [JsonProperty("pr5")]
        public short Inativo { get; set; }

    }
}
