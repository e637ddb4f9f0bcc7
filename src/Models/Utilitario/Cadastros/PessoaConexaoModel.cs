/*
 * Short-key twin of PessoaConexaoApiModel, with the same eight properties mapped to pr1 through
 * pr8 in declaration order; a renamed key no longer matches JSON written with the old one.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoaconexao")]
    public class PessoaConexaoModel
    {
        [JsonProperty("pr1")]
        public int PessoaId { get; set; }

        [JsonProperty("pr2")]
        public int ConexaoId { get; set; }

        [JsonProperty("pr3")]
        public short TipoConexao { get; set; }

        [JsonProperty("pr4")]
        public string Host { get; set; }

        /// <summary>
        /// pr5 is nullable, so a JSON null here does not fail deserialization the way it would for
        /// pr1.
        /// </summary>
        [JsonProperty("pr5")]
        public int? Porta { get; set; }

        [JsonProperty("pr6")]
        public string Login { get; set; }

        [JsonProperty("pr7")]
        public string Senha { get; set; }

        [JsonProperty("pr8")]
        public short Protocolo { get; set; }
    }
}
