/*
 * Holds the core person record under the short keys pr1 to pr5; unlike PessoaApiModel it has no
 * CNPJ or CPF, which appear in PessoaJuridicaModel and PessoaFisicaModel.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoa")]
    public class PessoaModel
    {
        [JsonProperty("pr1")]
        public int PessoaId { get; set; }

        [JsonProperty("pr2")]
        public string Nome { get; set; }

        [JsonProperty("pr3")]
        public DateTime DataCadastro { get; set; }

        [JsonProperty("pr4")]
        public DateTime? DataNascimentoConstituicao { get; set; }

        [JsonProperty("pr5")]
        public short TipoPessoa { get; set; }
    }
}
