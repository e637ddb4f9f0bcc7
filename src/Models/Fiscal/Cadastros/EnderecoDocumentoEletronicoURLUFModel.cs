/*
 * Links a URL record to a UF id kept as a string, using the numeric and string id pair it shares
 * with EnderecoDocumentoEletronicoURLModel.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "enderecodocumentoeletronicourluf")]
    public class EnderecoDocumentoEletronicoURLUFModel
    {
        [JsonProperty("pr1")]
        public int EnderecoDocumentoEletronicoURLId { get; set; }
        [JsonProperty("pr2")]
        public string EnderecoDocumentoEletronicoId { get; set; }
        [JsonProperty("pr3")]
        public string UFId { get; set; }
    }
}
