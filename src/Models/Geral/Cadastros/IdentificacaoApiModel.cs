/*
 * Carries one identificacao record with readable JSON keys: the twelve properties of
 * IdentificacaoModel plus EmpresaIdDescricao, TipoPessoa, CNPJ and CPF. It is the element wrapped
 * by IdentificacaoApiBaseModel, while IdentificacaoModel carries the same core fields under pr1 to
 * pr12 for ParametroBaseModel's list.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros
{
    /// <summary>
    /// CNPJ and CPF are separate strings beside a short TipoPessoa, and the class never checks that
    /// they agree or that only one is filled; Informacao1 to Informacao6, Usuario and Senha are
    /// plain strings written into the JSON as they stand.
    /// </summary>
    [DataContract(Name = "identificacaoapi")]
    public class IdentificacaoApiModel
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
        
        // Descrição 
        [JsonProperty("descricao")]
        public string Descricao { get; set; }
        
        // Informacao 1 
        [JsonProperty("informacao1")]
        public string Informacao1 { get; set; }

        // Informacao 2 
        [JsonProperty("informacao2")]
        public string Informacao2 { get; set; }

        // Informacao 3 
        [JsonProperty("informacao3")]
        public string Informacao3 { get; set; }

        // Informacao 4 
        [JsonProperty("informacao4")]
        public string Informacao4 { get; set; }

        // Informacao 5 
        [JsonProperty("informacao5")]
        public string Informacao5 { get; set; }

        // Informacao 6 
        [JsonProperty("informacao6")]
        public string Informacao6 { get; set; }

        // Usuario 
        [JsonProperty("usuario")]
        public string Usuario { get; set; }

        // Senha 
        [JsonProperty("senha")]
        public string Senha { get; set; }

        // Inativo 
        [JsonProperty("inativo")]
        public short Inativo { get; set; }
    }
}
