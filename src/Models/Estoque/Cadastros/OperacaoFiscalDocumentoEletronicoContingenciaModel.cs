/*
 * Contingency setting for one operation and electronic document model, holding an emission type,
 * an observation id and a Padrao flag, serialized under the keys pr1 to pr5.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaofiscaldocumentoeletronicocontingencia")]
    public class OperacaoFiscalDocumentoEletronicoContingenciaModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int OperacaoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string ModeloId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short TipoEmissao { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public int ObservacaoId { get; set; }
        /// <summary>
        /// Padrao is a short and not a bool, so its JSON value is a number.
        /// </summary>
        [JsonProperty(PropertyName = "pr5")]
        public short Padrao { get; set; }
    }
}
