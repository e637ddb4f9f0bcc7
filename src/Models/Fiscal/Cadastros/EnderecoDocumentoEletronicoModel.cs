/*
 * Describes one EnderecoDocumentoEletronico entry by a string id, Descricao and a short Inativo,
 * under JSON keys pr1 to pr3.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// The id is a string, unlike the int id of the evento model.
    /// </summary>
    [DataContract(Name = "enderecodocumentoeletronico")]
    public class EnderecoDocumentoEletronicoModel
    {
        // EnderecoDocumentoEletronicoId 
        [JsonProperty("pr1")]
        public string EnderecoDocumentoEletronicoId { get; set; }

        // Descrição 
        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        // Inativo 
        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
