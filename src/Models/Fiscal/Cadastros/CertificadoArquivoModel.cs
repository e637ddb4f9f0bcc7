/*
 * Carries the Arquivo bytes and the Senha string for one CertificadoId under JSON keys pr1 to pr3.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// Json.NET writes the byte[] Arquivo as a base64 string and reads it back the same way.
    /// </summary>
    [DataContract(Name = "certificadoarquivo")]
    public class CertificadoArquivoModel
    {
        // CertificadoId 
        [JsonProperty("pr1")]
        public int CertificadoId { get; set; }

        // Arquivo 
        [JsonProperty("pr2")]
        public byte[] Arquivo { get; set; }

        // Senha 
        [JsonProperty("pr3")]
        public string Senha { get; set; }
    }
}
