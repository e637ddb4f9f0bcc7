/*
 * Holds, for one EmpresaId, ten decimal values named Simples, PIS, Cofins, CSLL, ImpostoRenda,
 * INSS, ISSQN, CPP, ICMS and IPI, under JSON keys pr1 to pr11.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// The decimals are non-nullable, so a key absent from the JSON reads as 0 and cannot be told
    /// apart from an explicit 0; decimal holds a figure such as 0.65 exactly, unlike double.
    /// </summary>
    [DataContract(Name = "empresaaliquota")]
    public class EmpresaAliquotaModel
    {
        // EmpresaId 
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        // Simples 
        [JsonProperty("pr2")]
        public decimal Simples { get; set; }

        // PIS 
        [JsonProperty("pr3")]
        public decimal PIS { get; set; }

        // Cofins 
        [JsonProperty("pr4")]
        public decimal Cofins { get; set; }

        // CSLL 
        [JsonProperty("pr5")]
        public decimal CSLL { get; set; }

        // ImpostoRenda 
        [JsonProperty("pr6")]
        public decimal ImpostoRenda { get; set; }

        // INSS 
        [JsonProperty("pr7")]
        public decimal INSS { get; set; }

        // ISSQN 
        [JsonProperty("pr8")]
        public decimal ISSQN { get; set; }

        // CPP 
        [JsonProperty("pr9")]
        public decimal CPP { get; set; }

        // ICMS 
        [JsonProperty("pr10")]
        public decimal ICMS { get; set; }

        // IPI 
        [JsonProperty("pr11")]
        public decimal IPI { get; set; }
    }
}
