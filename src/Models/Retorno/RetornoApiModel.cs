/*
 * Holds an API reply as a Sucesso flag, a Mensagem text and a Dados payload of any type. Arquivo
 * is never written to or read from JSON.
 */
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Retorno
{
    public class RetornoApiModel
    {
        [JsonIgnore]
        public string Arquivo { get; set; }

        [JsonProperty("Sucesso")]
        public bool Sucesso { get; set; }

        [JsonProperty("Mensagem")]
        public string Mensagem { get; set; }

        [JsonProperty("Dados")]
        public object Dados { get; set; }
    }
}
