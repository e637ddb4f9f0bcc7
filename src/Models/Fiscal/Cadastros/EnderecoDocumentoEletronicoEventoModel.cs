/*
 * Describes one evento entry by an int id, a CodigoEvento string, Descricao, Complemento and a
 * short Inativo, under JSON keys pr1 to pr5.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// The int id is the type EnderecoDocumentoEletronicoURLEventoModel uses for
    /// EnderecoDocumentoEletronicoEventoId at pr3; Complemento comes last, at pr5, after Inativo.
    /// </summary>
    [DataContract(Name = "enderecodocumentoeletronicoevento")]
    public class EnderecoDocumentoEletronicoEventoModel
    {
        // EnderecoDocumentoEletronicoEventoId 
        [JsonProperty("pr1")]
        public int EnderecoDocumentoEletronicoEventoId { get; set; }

        // CodigoEvento 
        [JsonProperty("pr2")]
        public string CodigoEvento { get; set; }

        // Descrição 
        [JsonProperty("pr3")]
        public string Descricao { get; set; }

        // Inativo 
        [JsonProperty("pr4")]
        public short Inativo { get; set; }

        // Complemento 
        [JsonProperty("pr5")]
        public string Complemento { get; set; }
    }
}
