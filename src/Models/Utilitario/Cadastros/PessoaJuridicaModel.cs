/*
 * Short-key twin of PessoaJuridicaApiModel: PessoaId, CNPJ and Fantasia map to pr1, pr2 and pr3.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoajuridica")]
    public class PessoaJuridicaModel
    {
        [JsonProperty("pr1")]
        public int PessoaId { get; set; }

        [JsonProperty("pr2")]
        public string CNPJ { get; set; }

        [JsonProperty("pr3")]
        public string Fantasia { get; set; }
    }
}
