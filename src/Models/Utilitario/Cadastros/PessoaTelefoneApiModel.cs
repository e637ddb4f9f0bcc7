/*
 * Carries one Telefone entry of a person, keyed by PessoaId and TelefoneId, with Numero as text
 * and a Tipo code, under long lowercase keys.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoatelefoneapi")]
    public class PessoaTelefoneApiModel
    {
        [JsonProperty("pessoaid")]
        public int PessoaId { get; set; }

        [JsonProperty("telefoneid")]
        public int TelefoneId { get; set; }

        [JsonProperty("numero")]
        public string Numero { get; set; }

        [JsonProperty("tipo")]
        public short Tipo { get; set; }
    }
}
