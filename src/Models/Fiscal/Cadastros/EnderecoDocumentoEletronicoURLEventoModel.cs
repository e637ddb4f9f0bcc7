/*
 * Links an EnderecoDocumentoEletronicoId (string) with an EnderecoDocumentoEletronicoEventoId
 * (int) and an optional short version id, under its own int id, as JSON keys pr1 to pr4.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// EnderecoDocumentoEletronicoVersaoId is short?, so pr4 may be null or absent and then stays
    /// null.
    /// </summary>
    [DataContract(Name = "enderecodocumentoeletronicourlevento")]
    public class EnderecoDocumentoEletronicoURLEventoModel
    {
        // EnderecoDocumentoEletronicoURLId
        [JsonProperty("pr1")]
        public int EnderecoDocumentoEletronicoURLId { get; set; }

        // EnderecoDocumentoEletronicoId
        [JsonProperty("pr2")]
        public string EnderecoDocumentoEletronicoId { get; set; }

        // EnderecoDocumentoEletronicoEventoId
        [JsonProperty("pr3")]
        public int EnderecoDocumentoEletronicoEventoId { get; set; }

        // EnderecoDocumentoEletronicoVersaoId
        [JsonProperty("pr4")]
        public short? EnderecoDocumentoEletronicoVersaoId { get; set; }
    }
}
