/*
 * Carries per-scale portion settings tied to a nutrition table by TabelaNutricionalId, serialized
 * under keys pr1 to pr8. One portion is kept as free text; the others are split into integer
 * amounts and short type codes, whose meanings the code does not define.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "tabelanutricionalbalanca")]
    public class TabelaNutricionalBalancaModel
    {
        #region Propriedades
        [JsonProperty("pr1")] public int TabelaNutricionalId { get; set; }
        [JsonProperty("pr2")] public string FilizolaPorcao { get; set; }
        [JsonProperty("pr3")] public int ToledoPorcaoQuantidadeEmbalagem { get; set; }
        [JsonProperty("pr4")] public int ToledoPorcaoQuantidade { get; set; }
        [JsonProperty("pr5")] public short ToledoPorcaoQuantidadeTipo { get; set; }
        [JsonProperty("pr6")] public int ToledoPorcaoInteira { get; set; }
        [JsonProperty("pr7")] public short ToledoPorcaoDecimalTipo { get; set; }
        [JsonProperty("pr8")] public short ToledoPorcaoUnidadeTipo { get; set; }
        #endregion
    }
}
