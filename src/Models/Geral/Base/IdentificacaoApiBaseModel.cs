/*
 * Wraps one IdentificacaoApiModel with AppSigla, AppNome and AppVersao strings and a short
 * PacoteCompleto. Unlike the pr-numbered Cadastros models, it uses readable JSON keys such as
 * appsigla and identificacao.
 */
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Base
{
    /// <summary>
    /// Under Json.NET's default settings a null Identificacao is written as identificacao: null,
    /// and an absent key leaves it null.
    /// </summary>
    [DataContract(Name = "identificacaoapibase")]
    public class IdentificacaoApiBaseModel
    {
        // Sigla da Aplicação
        [JsonProperty("appsigla")]
        public string AppSigla { get; set; }

        // Nome da Aplicação
        [JsonProperty("appnome")]
        public string AppNome { get; set; }

        // Versão da Aplicação
        [JsonProperty("appversao")]
        public string AppVersao { get; set; }

        // Pacote Completo
        [JsonProperty("pacotecompleto")]
        public short PacoteCompleto { get; set; }

        // Identificação Api
        [JsonProperty("identificacao")]
        public IdentificacaoApiModel Identificacao { get; set; }
    }
}
