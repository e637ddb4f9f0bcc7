using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Bases
{
    /// <summary>
    /// Certificate and token package: the certificates, the companies that use them and their files.
    /// </summary>
    [DataContract(Name = "certificadotokenbase")]
    public class CertificadoTokenBaseModel
    {
        [JsonProperty("certificados")]
        public IList<CertificadoModel> Certificados { get; set; }

        [JsonProperty("certificadoempresas")]
        public IList<CertificadoEmpresaModel> CertificadoEmpresas { get; set; }

        [JsonProperty("certificadoarquivos")]
        public IList<CertificadoArquivoModel> CertificadoArquivos { get; set; }
    }
}
