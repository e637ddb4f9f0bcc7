/*
 * Carries one identificacao servico record with readable JSON keys: EmpresaId and
 * EmpresaIdDescricao, TipoPessoa, CNPJ, CPF, TipoServico, IdentificacaoServicoId, Url and Inativo.
 */
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros
{
    /// <summary>
    /// Without DataContract, Json.NET serializes every public property and JsonProperty only
    /// renames it, so a new property added without the attribute would appear under its C# name.
    /// </summary>
    public class IdentificacaoServicoApiModel
    {
        // Empresa Id 
        [JsonProperty("empresaid")]
        public int EmpresaId { get; set; }
        
        // Empresa Id (Descrição)
        [JsonProperty("empresaiddescricao")]
        public string EmpresaIdDescricao { get; set; }
        
        // Tipo Pessoa 
        [JsonProperty("tipopessoa")]
        public short TipoPessoa { get; set; }
        
        // CNPJ 
        [JsonProperty("cnpj")]
        public string CNPJ { get; set; }
        
        // CPF 
        [JsonProperty("cpf")]
        public string CPF { get; set; }
        
        // Tipo Servico 
        [JsonProperty("tiposervico")]
        public short TipoServico { get; set; }
        
        // Serviço ID
        [JsonProperty("identificacaoservicoid")]
        public int IdentificacaoServicoId { get; set; }
        
        // URL 
        [JsonProperty("url")]
        public string Url { get; set; }

        // Inativo 
        [JsonProperty("inativo")]
        public short Inativo { get; set; }
    }
}
