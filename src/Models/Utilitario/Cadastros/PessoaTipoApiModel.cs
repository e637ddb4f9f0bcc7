/*
 * Links a person to one TipoPessoaId, with an Inativo flag held as a short rather than a bool,
 * under long lowercase keys.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoatipoapi")]
    public class PessoaTipoApiModel
    {
        [JsonProperty("pessoaid")]
        public int PessoaId { get; set; }

        [JsonProperty("tipopessoaid")]
        public int TipoPessoaId { get; set; }

        [JsonProperty("inativo")]
        public short Inativo { get; set; }
    }
}
