/*
 * Short-key twin of PessoaVinculoApiModel, mapping PessoaId, VinculoPessoaId and Tipo to pr1
 * through pr3.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoavinculo")]
    public class PessoaVinculoModel
    {
        [JsonProperty("pr1")]
        public int PessoaId { get; set; }

        [JsonProperty("pr2")]
        public int VinculoPessoaId { get; set; }

        [JsonProperty("pr3")]
        public short Tipo { get; set; }
    }
}
