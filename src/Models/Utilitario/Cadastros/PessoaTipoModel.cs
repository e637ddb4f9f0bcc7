/*
 * Short-key twin of PessoaTipoApiModel: PessoaId, TipoPessoaId and Inativo map to pr1, pr2 and
 * pr3.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoatipo")]
    public class PessoaTipoModel
    {
        [JsonProperty("pr1")]
        public int PessoaId { get; set; }

        [JsonProperty("pr2")]
        public int TipoPessoaId { get; set; }

        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
