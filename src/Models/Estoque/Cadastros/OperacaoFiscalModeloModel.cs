/*
 * Document model and series assigned to an operation for each company, with a Padrao flag; the
 * JSON keys pr1 to pr5 follow the order of the properties.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaofiscalmodelo")]
    public class OperacaoFiscalModeloModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int OperacaoId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string ModeloId { get; set; }
        /// <summary>
        /// ModeloId and SerieId are both strings, so the JSON keeps them as text.
        /// </summary>
        [JsonProperty(PropertyName = "pr4")]
        public string SerieId { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short Padrao { get; set; }
    }
}
