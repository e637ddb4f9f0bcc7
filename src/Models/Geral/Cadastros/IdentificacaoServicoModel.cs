/*
 * Carries the five core fields of IdentificacaoServicoApiModel, EmpresaId, TipoServico,
 * IdentificacaoServicoId, URL and Inativo, under JSON keys pr1 to pr5.
 */
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros
{
    /// <summary>
    /// The property spelled URL here is spelled Url in the API model; their JSON keys differ in any
    /// case.
    /// </summary>
    public class IdentificacaoServicoModel
    {
        // Empresa Id 
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }
        
        // Tipo Servico 
        [JsonProperty("pr2")]
        public short TipoServico { get; set; }
        
        // Serviço ID 
        [JsonProperty("pr3")]
        public int IdentificacaoServicoId { get; set; }
        
        // URL
        [JsonProperty("pr4")]
        public string URL { get; set; }

        // Inativo 
        [JsonProperty("pr5")]
        public short Inativo { get; set; }
    }
}
