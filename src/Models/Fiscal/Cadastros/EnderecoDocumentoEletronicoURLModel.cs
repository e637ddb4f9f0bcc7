/*
 * Maps one EnderecoDocumentoEletronicoURL record to and from JSON, identified by a numeric URL id
 * paired with a string id. The protocol, UF and version records repeat that same id pair.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// Json.NET serializes a [DataContract] class opt-in, so a property added without
    /// [JsonProperty] is left out of the JSON.
    /// </summary>
    [DataContract(Name = "enderecodocumentoeletronicourl")]
    public class EnderecoDocumentoEletronicoURLModel
    {
        [JsonProperty("pr1")]
        public int EnderecoDocumentoEletronicoURLId { get; set; }
        [JsonProperty("pr2")]
        public string EnderecoDocumentoEletronicoId { get; set; }
        [JsonProperty("pr3")]
        public short Tipo { get; set; }
        [JsonProperty("pr4")]
        public short Comunicacao { get; set; }
        [JsonProperty("pr5")]
        public short Ambiente { get; set; }
        [JsonProperty("pr6")]
        public short ServicoTipo { get; set; }
        [JsonProperty("pr7")]
        public string Servico { get; set; }
        [JsonProperty("pr8")]
        public string Metodo { get; set; }
        [JsonProperty("pr9")]
        public string URL { get; set; }
        [JsonProperty("pr10")]
        public short Inativo { get; set; }
    }
}
