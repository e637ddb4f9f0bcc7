/*
 * Bundles four lists, of ParametroModel, ParametroEmpresaModel, IdentificacaoModel and
 * IdentificacaoServicoModel, under readable JSON keys, while each element keeps its own
 * pr-numbered keys.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Base
{
    /// <summary>
    /// No list is initialized, so any key missing from the JSON leaves that property null, while an
    /// empty JSON array gives an empty list.
    /// </summary>
    [DataContract(Name = "parametrobase")]
    public class ParametroBaseModel
    {
        // Parâmetro
        [JsonProperty("parametro")]
        public IList<ParametroModel> Parametros { get; set; }

        // Parâmetro Empresa
        [JsonProperty("parametroempresas")]
        public IList<ParametroEmpresaModel> ParametroEmpresas { get; set; }

        // Identificação
        [JsonProperty("identificacoes")]
        public IList<IdentificacaoModel> Identificacoes { get; set; }

        // Identificação Serviço
        [JsonProperty("identificacaoservicos")]
        public IList<IdentificacaoServicoModel> IdentificacaoServicos { get; set; }
    }
}
