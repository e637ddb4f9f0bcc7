/*
 * Describes one Cest entry by its string CestId, Descricao and a short Inativo, under JSON keys
 * pr1 to pr3, the same layout as EnderecoDocumentoEletronicoModel.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "cest")]
    public class CestModel
    {
        // CestId 
        [JsonProperty("pr1")]
        public string CestId { get; set; }

        // Descrição 
        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        // Inativo 
        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
