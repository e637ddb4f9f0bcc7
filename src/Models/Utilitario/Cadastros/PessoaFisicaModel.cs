/*
 * Short-key twin of PessoaFisicaApiModel, with PessoaId, CPF, the four RegistroGeral fields and
 * NumeroIdentificadorDocumentoEstrangeiro mapped to pr1 through pr7.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoafisica")]
    public class PessoaFisicaModel
    {
        [JsonProperty("pr1")]
        public int PessoaId { get; set; }

        [JsonProperty("pr2")]
        public string CPF { get; set; }

        [JsonProperty("pr3")]
        public string RegistroGeralNumero { get; set; }

        [JsonProperty("pr4")]
        public string RegistroGeralOrgaoEmissor { get; set; }

        [JsonProperty("pr5")]
        public string RegistroGeralUFId { get; set; }

        /// <summary>
        /// pr6 may be null or absent, whereas pr1 has a non-nullable type and defaults to 0 when
        /// absent.
        /// </summary>
        [JsonProperty("pr6")]
        public DateTime? RegistroGeralDataEmissao { get; set; }

        [JsonProperty("pr7")]
        public string NumeroIdentificadorDocumentoEstrangeiro { get; set; }
    }
}
