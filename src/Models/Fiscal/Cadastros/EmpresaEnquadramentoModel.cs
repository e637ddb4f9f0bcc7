/*
 * Holds the enquadramento data of one EmpresaId: six short codes (Tipo, RegimeTributario,
 * Enquadramento, NaturezaPessoaJuridica, RamoAtividade, RegimeTributarioMunicipal) and three
 * Inscricao strings, under JSON keys pr1 to pr10.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// RegimeTributarioMunicipal sits at pr10, after the Inscricao strings, so key order does not
    /// follow the grouping of related fields; the short codes reach the JSON as bare numbers with
    /// no names for their values.
    /// </summary>
    [DataContract(Name = "empresaenquadramento")]
    public class EmpresaEnquadramentoModel
    {
        // EmpresaId 
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        // Tipo 
        [JsonProperty("pr2")]
        public short Tipo { get; set; }

        // Regime Tributário 
        [JsonProperty("pr3")]
        public short RegimeTributario { get; set; }

        // Enquadramento 
        [JsonProperty("pr4")]
        public short Enquadramento { get; set; }

        // Natureza da Pessoa Jurídica
        [JsonProperty("pr5")]
        public short NaturezaPessoaJuridica { get; set; }

        // Ramo de Atividade
        [JsonProperty("pr6")]
        public short RamoAtividade { get; set; }

        // Inscrição Junta 
        [JsonProperty("pr7")]
        public string InscricaoJunta { get; set; }

        // Inscrição Suframa
        [JsonProperty("pr8")]
        public string InscricaoSuframa { get; set; }

        // Inscrição Municipal
        [JsonProperty("pr9")]
        public string InscricaoMunicipal { get; set; }

        // Regime Tributário Municipal 
        [JsonProperty("pr10")]
        public short RegimeTributarioMunicipal { get; set; }
    }
}
