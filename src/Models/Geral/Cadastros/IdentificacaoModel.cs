/*
 * Carries one identificacao record for an EmpresaId and a short TipoServico: Descricao, six
 * Informacao strings, Usuario, Senha and Inativo, as JSON keys pr1 to pr12. It is the element type
 * of ParametroBaseModel.Identificacoes.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros
{
    /// <summary>
    /// IdentificacaoApiModel uses informacao1 where this type uses pr4 for the same property name,
    /// and likewise for every field, so the two share no JSON key and neither type can read the
    /// other's JSON.
    /// </summary>
    [DataContract(Name = "identificacao")]
    public class IdentificacaoModel
    {
        // Empresa Id 
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }
        
        // Tipo Servico 
        [JsonProperty("pr2")]
        public short TipoServico { get; set; }
        
        // Descrição 
        [JsonProperty("pr3")]
        public string Descricao { get; set; }
        
        // Informacao 1 
        [JsonProperty("pr4")]
        public string Informacao1 { get; set; }

        // Informacao 2 
        [JsonProperty("pr5")]
        public string Informacao2 { get; set; }

        // Informacao 3 
        [JsonProperty("pr6")]
        public string Informacao3 { get; set; }

        // Informacao 4 
        [JsonProperty("pr7")]
        public string Informacao4 { get; set; }

        // Informacao 5 
        [JsonProperty("pr8")]
        public string Informacao5 { get; set; }

        // Informacao 6 
        [JsonProperty("pr9")]
        public string Informacao6 { get; set; }

        // Usuario 
        [JsonProperty("pr10")]
        public string Usuario { get; set; }

        // Senha 
        [JsonProperty("pr11")]
        public string Senha { get; set; }

        // Inativo 
        [JsonProperty("pr12")]
        public short Inativo { get; set; }
    }
}
