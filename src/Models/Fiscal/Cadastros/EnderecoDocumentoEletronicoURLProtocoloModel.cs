/*
 * Links a URL record to one protocol id, using the same numeric and string id pair as
 * EnderecoDocumentoEletronicoURLModel. Each pairing is a separate instance.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "enderecodocumentoeletronicourlprotocolo")]
    public class EnderecoDocumentoEletronicoURLProtocoloModel
    {
        [JsonProperty("pr1")]
        public int EnderecoDocumentoEletronicoURLId { get; set; }
        [JsonProperty("pr2")]
        public string EnderecoDocumentoEletronicoId { get; set; }
        [JsonProperty("pr3")]
        public short EnderecoDocumentoEletronicoProtocoloId { get; set; }
    }
}
