/*
 * Carries the same four app keys as the other base models and a list of
 * IdentificacaoServicoApiModel entries in Servicos.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Base
{
    /// <summary>
    /// Servicos is mapped to the JSON key servico, so the array appears under that singular name;
    /// if the key is absent the list stays null rather than empty, and callers must check before
    /// iterating.
    /// </summary>
    [DataContract(Name = "identificacaoservicoconsultaapibase")]
    public class IdentificacaoServicoConsultaApiBaseModel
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

        // Serviços
        [JsonProperty("servico")]
        public IList<IdentificacaoServicoApiModel> Servicos { get; set; }
    }
}
