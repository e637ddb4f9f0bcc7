/*
 * Short-key twin of PessoaImagemApiModel, mapping PessoaId, ImagemId, Imagem, Tipo and Padrao to
 * pr1 through pr5.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoaimagem")]
    public class PessoaImagemModel
    {
        [JsonProperty("pr1")]
        public int PessoaId { get; set; }

        [JsonProperty("pr2")]
        public int ImagemId { get; set; }

        /// <summary>
        /// Travels as a base64 string in JSON, and is null when pr3 is absent.
        /// </summary>
        [JsonProperty("pr3")]
        public byte[] Imagem { get; set; }

        [JsonProperty("pr4")]
        public short Tipo { get; set; }

        [JsonProperty("pr5")]
        public short Padrao { get; set; }
    }
}
