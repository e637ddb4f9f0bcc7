/*
 * Holds one NaturezaOperacao entry keyed by a numeric id, with a description and four short
 * settings (Operacao, GerarReceita, Finalidade and Tipo), serialized under keys pr1 to pr6.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "naturezaoperacao")]
    public class NaturezaOperacaoModel
    {
        [JsonProperty("pr1")]
        public int NaturezaOperacaoId { get; set; }
        [JsonProperty("pr2")]
        public string Descricao { get; set; }
        [JsonProperty("pr3")]
        public short Operacao { get; set; }
        [JsonProperty("pr4")]
        public short GerarReceita { get; set; }
        [JsonProperty("pr5")]
        public short Finalidade { get; set; }
        [JsonProperty("pr6")]
        public short Tipo { get; set; }
    }
}
