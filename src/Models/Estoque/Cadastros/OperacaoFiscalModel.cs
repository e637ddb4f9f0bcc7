/*
 * Fiscal side of an operation, linking OperacaoId to a purpose code and a NaturezaOperacaoId, with
 * a GerarReceita flag stored as a short, under the keys pr1 to pr4.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "operacaofiscal")]
    public class OperacaoFiscalModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int OperacaoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public short Finalidade { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public int NaturezaOperacaoId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short GerarReceita { get; set; }
    }
}
