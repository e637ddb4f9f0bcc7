/*
 * Describes one Cofins entry: its string CofinsId and Descricao, a run of short settings
 * (TributacaoDocumentoEletronico, TipoCalculo, TipoOperacao and the Informar and ApropriarCredito
 * values), the SemIncidenciaCofinsId link, the NaturezaReceita table and code, and Inativo. It
 * travels as JSON keys pr1 to pr14 in declaration order, so a key number gives only a position,
 * not a meaning.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// SemIncidenciaCofinsId is a string here, while the CFOP link models carry SemIncidencia as a
    /// short, so the two values are not interchangeable; NaturezaReceitaTabelaId alone is nullable.
    /// </summary>
    [DataContract(Name = "cofins")]
    public class CofinsModel
    {
        // CofinsId 
        [JsonProperty("pr1")]
        public string CofinsId { get; set; }

        // TributacaoDocumentoEletronico
        [JsonProperty("pr2")]
        public short TributacaoDocumentoEletronico { get; set; }

        // Descrição 
        [JsonProperty("pr3")]
        public string Descricao { get; set; }

        // Tipo de cálculo
        [JsonProperty("pr4")]
        public short TipoCalculo { get; set; }

        // Tipo de operação
        [JsonProperty("pr5")]
        public short TipoOperacao { get; set; }

        // Informar alíquota?
        [JsonProperty("pr6")]
        public short InformarAliquota { get; set; }

        // Apropriar crédito?
        [JsonProperty("pr7")]
        public short ApropriarCredito { get; set; }

        // Informar base de cálculo
        [JsonProperty("pr8")]
        public short InformarBaseCalculo { get; set; }

        // Informar substituição tributária
        [JsonProperty("pr9")]
        public short InformarSubstituicaoTributaria { get; set; }

        // Informar natureza da receita
        [JsonProperty("pr10")]
        public short InformarNaturezaReceita { get; set; }

        // SemIncidenciaCofinsId
        [JsonProperty("pr11")]
        public string SemIncidenciaCofinsId { get; set; }

        // NaturezaReceitaTabelaId
        [JsonProperty("pr12")]
        public int? NaturezaReceitaTabelaId { get; set; }

        // NaturezaReceitaCodigoId
        [JsonProperty("pr13")]
        public string NaturezaReceitaCodigoId { get; set; }

        // Inativo 
        [JsonProperty("pr14")]
        public short Inativo { get; set; }
    }
}
