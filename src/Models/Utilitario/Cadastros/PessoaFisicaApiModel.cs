/*
 * Carries CPF, the four RegistroGeral fields and NumeroIdentificadorDocumentoEstrangeiro for one
 * person, keyed by PessoaId under long lowercase keys; PessoaFisicaModel mirrors it with short
 * keys.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoafisicaapi")]
    public class PessoaFisicaApiModel
    {
        [JsonProperty("pessoaid")]
        public int PessoaId { get; set; }

        [JsonProperty("cpf")]
        public string CPF { get; set; }

        [JsonProperty("registrogeralnumero")]
        public string RegistroGeralNumero { get; set; }

        [JsonProperty("registrogeralorgaoemissor")]
        public string RegistroGeralOrgaoEmissor { get; set; }

        [JsonProperty("registrogeralufid")]
        public string RegistroGeralUFId { get; set; }

        /// <summary>
        /// Nullable DateTime, so an entry without registrogeraldataemissao keeps null rather than
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("registrogeraldataemissao")]
        public DateTime? RegistroGeralDataEmissao { get; set; }

        [JsonProperty("numeroidentificadordocumentoestrangeiro")]
        public string NumeroIdentificadorDocumentoEstrangeiro { get; set; }
    }
}
