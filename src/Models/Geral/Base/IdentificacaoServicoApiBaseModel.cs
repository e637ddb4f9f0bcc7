/*
 * Carries the same four app keys as IdentificacaoApiBaseModel, but wraps one
 * IdentificacaoServicoApiModel under the key servico instead of an IdentificacaoApiModel.
 */
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Base
{
    /// <summary>
    /// The key servico here holds a single object, while IdentificacaoServicoConsultaApiBaseModel
    /// uses the same key for an array, so neither type can read the other's payload.
    /// </summary>
    [DataContract(Name = "identificacaoservicoapibase")]
    public class IdentificacaoServicoApiBaseModel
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

        // Serviço
        [JsonProperty("servico")]
        public IdentificacaoServicoApiModel Servico { get; set; }
    }
}
