/*
 * Pairs PessoaId with a VinculoPessoaId and a Tipo code under long lowercase keys;
 * PessoaVinculoModel holds the same values under short keys.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoavinculoapi")]
    public class PessoaVinculoApiModel
    {
        [JsonProperty("pessoaid")]
        public int PessoaId { get; set; }

        [JsonProperty("vinculopessoaid")]
        public int VinculoPessoaId { get; set; }

        [JsonProperty("tipo")]
        public short Tipo { get; set; }
    }
}
