/*
 * Assigns one TerminalTEFId to a company PDV, with short TerminalTEFPadrao and Inativo values.
 * Because the class is a DataContract, Json.NET serializes only opted-in members, and each
 * property here opts in through its JsonProperty key, pr1 to pr5.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "empresapdvterminaltef")]
    public class EmpresaPDVTerminalTEFModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int PDVId { get; set; }

        [JsonProperty("pr3")]
        public int TerminalTEFId { get; set; }

        [JsonProperty("pr4")]
        public short TerminalTEFPadrao { get; set; }

        [JsonProperty("pr5")]
        public short Inativo { get; set; }

    }
}
