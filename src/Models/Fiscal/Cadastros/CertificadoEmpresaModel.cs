/*
 * Pairs an EmpresaId with a CertificadoId as JSON keys pr1 and pr2; both are plain ints, so an
 * absent key reads as 0.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "certificadoempresa")]
    public class CertificadoEmpresaModel
    {
        // EmpresaId 
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        // CertificadoId 
        [JsonProperty("pr2")]
        public int CertificadoId { get; set; }
    }
}
