/*
 * Carries one Imagem byte payload of a person, keyed by PessoaId and ImagemId, with Tipo and
 * Padrao codes under long lowercase keys.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoaimagemapi")]
    public class PessoaImagemApiModel
    {
        [JsonProperty("pessoaid")]
        public int PessoaId { get; set; }

        [JsonProperty("imagemid")]
        public int ImagemId { get; set; }

        /// <summary>
        /// Json.NET writes a byte array as a base64 string and reads it back the same way.
        /// </summary>
        [JsonProperty("imagem")]
        public byte[] Imagem { get; set; }

        [JsonProperty("tipo")]
        public short Tipo { get; set; }

        [JsonProperty("padrao")]
        public short Padrao { get; set; }
    }
}
