/*
 * Electronic document settings for one operation and document model: print type, presence
 * indicator, final-consumer flag and intermediary indicator, each a short code, sent under the
 * keys pr1 to pr6.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaofiscaldocumentoeletronico")]
    public class OperacaoFiscalDocumentoEletronicoModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int OperacaoId { get; set; }
        /// <summary>
        /// OperacaoId together with ModeloId identifies the settings; the contingency model uses
        /// the same pair.
        /// </summary>
        [JsonProperty(PropertyName = "pr2")]
        public string ModeloId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short TipoImpressao { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short IndicadorPresenca { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short ConsumidorFinal { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public short IndicadorIntermediador { get; set; }
    }
}
