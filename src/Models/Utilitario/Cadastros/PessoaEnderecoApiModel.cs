/*
 * Carries one entry of a person's Endereco data under long lowercase keys, identified by PessoaId
 * plus EnderecoId; PessoaEnderecoModel mirrors the same fourteen properties under pr1 to pr14.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoaenderecoapi")]
    public class PessoaEnderecoApiModel
    {
        [JsonProperty("pessoaid")]
        public int PessoaId { get; set; }

        [JsonProperty("enderecoid")]
        public int EnderecoId { get; set; }

        [JsonProperty("logradouro")]
        public string Logradouro { get; set; }

        /// <summary>
        /// Numero is text, not a number, so values with letters or separators pass through
        /// unchanged.
        /// </summary>
        [JsonProperty("numero")]
        public string Numero { get; set; }

        [JsonProperty("complemento")]
        public string Complemento { get; set; }

        [JsonProperty("bairro")]
        public string Bairro { get; set; }

        [JsonProperty("cep")]
        public string CEP { get; set; }

        /// <summary>
        /// PaisId and CidadeId are plain ints and UFId is a string, matching the types of
        /// PaisModel.PaisId, CidadeModel.CidadeId and CidadeModel.UFId.
        /// </summary>
        [JsonProperty("paisid")]
        public int PaisId { get; set; }

        [JsonProperty("ufid")]
        public string UFId { get; set; }

        [JsonProperty("cidadeid")]
        public int CidadeId { get; set; }

        [JsonProperty("tipo")]
        public short Tipo { get; set; }

        [JsonProperty("latitude")]
        public string Latitude { get; set; }

        [JsonProperty("longitude")]
        public string Longitude { get; set; }

        [JsonProperty("utc")]
        public string UTC { get; set; }
    }
}
