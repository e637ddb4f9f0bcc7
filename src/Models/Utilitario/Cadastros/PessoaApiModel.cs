/*
 * Carries the core person record under long lowercase keys, with the same fields as PessoaModel
 * plus the CNPJ and CPF that the short-key PessoaModel lacks.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoaapi")]
    public class PessoaApiModel
    {
        [JsonProperty("pessoaid")]
        public int PessoaId { get; set; }

        [JsonProperty("nome")]
        public string Nome { get; set; }

        /// <summary>
        /// Not nullable, so when datacadastro is absent the value stays DateTime.MinValue.
        /// </summary>
        [JsonProperty("datacadastro")]
        public DateTime DataCadastro { get; set; }

        [JsonProperty("datanascimentoconstituicao")]
        public DateTime? DataNascimentoConstituicao { get; set; }

        [JsonProperty("tipopessoa")]
        public short TipoPessoa { get; set; }

        [JsonProperty("cnpj")]
        public string CNPJ { get; set; }

        [JsonProperty("cpf")]
        public string CPF { get; set; }
    }
}
