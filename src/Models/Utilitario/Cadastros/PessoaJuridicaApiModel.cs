/*
 * Carries the CNPJ and Fantasia of one person, keyed by PessoaId under long lowercase keys;
 * PessoaJuridicaModel uses short keys instead.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoajuridicaapi")]
    public class PessoaJuridicaApiModel
    {
        [JsonProperty("pessoaid")]
        public int PessoaId { get; set; }

        [JsonProperty("cnpj")]
        public string CNPJ { get; set; }

        [JsonProperty("fantasia")]
        public string Fantasia { get; set; }
    }
}
