/*
 * Carries one connection entry of a person, keyed by PessoaId and ConexaoId, under long lowercase
 * JSON keys; PessoaConexaoModel holds the same fields under short keys.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoaconexaoapi")]
    public class PessoaConexaoApiModel
    {
        [JsonProperty("pessoaid")]
        public int PessoaId { get; set; }

        [JsonProperty("conexaoid")]
        public int ConexaoId { get; set; }

        [JsonProperty("tipoconexao")]
        public short TipoConexao { get; set; }

        [JsonProperty("host")]
        public string Host { get; set; }

        /// <summary>
        /// Nullable, so an entry without a port keeps null rather than 0.
        /// </summary>
        [JsonProperty("porta")]
        public int? Porta { get; set; }

        [JsonProperty("login")]
        public string Login { get; set; }

        [JsonProperty("senha")]
        public string Senha { get; set; }

        [JsonProperty("protocolo")]
        public short Protocolo { get; set; }
    }
}
