/*
 * Links a URL record to a version id, using the numeric and string id pair it shares with the URL
 * model. It also carries an Ordem short, sent under key pr4.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "enderecodocumentoeletronicourlversao")]
    public class EnderecoDocumentoEletronicoURLVersaoModel
    {
        [JsonProperty("pr1")]
        public int EnderecoDocumentoEletronicoURLId { get; set; }
        [JsonProperty("pr2")]
        public string EnderecoDocumentoEletronicoId { get; set; }
        [JsonProperty("pr3")]
        public short EnderecoDocumentoEletronicoVersaoId { get; set; }
        [JsonProperty("pr4")]
        public short Ordem { get; set; }
    }
}
