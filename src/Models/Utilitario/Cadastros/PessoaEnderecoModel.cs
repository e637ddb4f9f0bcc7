/*
 * Short-key twin of PessoaEnderecoApiModel: its fourteen properties map in declaration order to
 * pr1 through pr14 with identical types, so one record can be copied field by field between the
 * two shapes.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoaendereco")]
    public class PessoaEnderecoModel
    {
        [JsonProperty("pr1")]
        public int PessoaId { get; set; }

        [JsonProperty("pr2")]
        public int EnderecoId { get; set; }

        [JsonProperty("pr3")]
        public string Logradouro { get; set; }

        [JsonProperty("pr4")]
        public string Numero { get; set; }

        [JsonProperty("pr5")]
        public string Complemento { get; set; }

        [JsonProperty("pr6")]
        public string Bairro { get; set; }

        [JsonProperty("pr7")]
        public string CEP { get; set; }

        /// <summary>
        /// PaisId and CidadeId default to 0 when their keys are missing, so a 0 cannot be told
        /// apart from an absent value.
        /// </summary>
        [JsonProperty("pr8")]
        public int PaisId { get; set; }

        [JsonProperty("pr9")]
        public string UFId { get; set; }

        [JsonProperty("pr10")]
        public int CidadeId { get; set; }

        [JsonProperty("pr11")]
        public short Tipo { get; set; }

        [JsonProperty("pr12")]
        public string Latitude { get; set; }

        [JsonProperty("pr13")]
        public string Longitude { get; set; }

        [JsonProperty("pr14")]
        public string UTC { get; set; }
    }
}
