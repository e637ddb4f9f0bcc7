/*
 * Holds a token reply with a success flag, a message, a jwtToken and an atualizacaoToken string.
 * Its JSON keys are camelCase, unlike the capitalized keys in RetornoApiModel.
 */
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Seguranca
{
    public class TokenModel
    {
        /// <summary>
        /// JsonIgnore keeps Arquivo out of both reading and writing.
        /// </summary>
        [JsonIgnore]
        public string Arquivo { get; set; }

        [JsonProperty("sucesso")]
        public bool Sucesso { get; set; }

        [JsonProperty("mensagem")]
        public string Mensagem { get; set; }

        [JsonProperty("jwtToken")]
        public string JwtToken { get; set; }

        [JsonProperty("atualizacaoToken")]
        public string AtualizacaoToken { get; set; }
    }
}
