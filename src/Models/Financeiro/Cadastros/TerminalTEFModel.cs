/*
 * TEF terminal record holding a numeric id, a terminal number kept as a string, a description, an
 * Inativo flag and a terminal type, serialized under the keys pr1 to pr5.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    [DataContract(Name = "terminaltef")]
    public class TerminalTEFModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int TerminalTEFId { get; set; }
        /// <summary>
        /// As a string, the number stays text, so leading zeros survive.
        /// </summary>
        [JsonProperty(PropertyName = "pr2")]
        public string TerminalTEFNumero { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public string Descricao { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short Inativo { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short TerminalTEFTipo { get; set; }
    }
}
