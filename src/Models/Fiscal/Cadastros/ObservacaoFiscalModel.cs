/*
 * Defines one fiscal remark by an integer ObservacaoFiscalId, with a description, the remark text
 * and the short-coded Operacao, Tipo and Inativo fields, exchanged under keys pr1 to pr6. Both
 * string fields default to null when absent.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "observacaofiscal")]
    public class ObservacaoFiscalModel
    {
        [JsonProperty("pr1")]
        public int ObservacaoFiscalId { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public string Observacao { get; set; }

        [JsonProperty("pr4")]
        public short Operacao { get; set; }

        [JsonProperty("pr5")]
        public short Tipo { get; set; }

        [JsonProperty("pr6")]
        public short Inativo { get; set; }
    }
}
