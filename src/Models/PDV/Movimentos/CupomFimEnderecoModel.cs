/*
 * Holds seventeen values keyed pr1 to pr17 for Json.NET, the first four matching the other Cupom
 * models. Each property is filled straight from its key with no checks or formatting.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfimendereco")]
    public class CupomFimEnderecoModel
    {
        public CupomFimEnderecoModel()
        {
        }

        [JsonProperty("pr1")]
        public Int32 EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public DateTime DataCupomId { get; set; }

        [JsonProperty("pr3")]
        public Int32 PDVId { get; set; }

        [JsonProperty("pr4")]
        public Int32 CupomId { get; set; }

        [JsonProperty("pr5")]
        public Int32 TipoEnderecoId { get; set; }

        [JsonProperty("pr6")]
        public String Logradouro { get; set; }

        [JsonProperty("pr7")]
        public String Numero { get; set; }

        [JsonProperty("pr8")]
        public String Complemento { get; set; }

        [JsonProperty("pr9")]
        public String Bairro { get; set; }

        /// <summary>
        /// CEP, UFId and the phone fields are strings, so leading zeros and punctuation survive as
        /// sent. PaisId and CidadeId are Int32 and throw on a JSON null.
        /// </summary>
        [JsonProperty("pr10")]
        public String CEP { get; set; }

        [JsonProperty("pr11")]
        public Int32 PaisId { get; set; }

        [JsonProperty("pr12")]
        public String UFId { get; set; }

        [JsonProperty("pr13")]
        public Int32 CidadeId { get; set; }

        [JsonProperty("pr14")]
        public String Observacao { get; set; }

        /// <summary>
        /// The only nullable number here; a missing or null key leaves it null rather than 0.
        /// </summary>
        [JsonProperty("pr15")]
        public Nullable<Int32> QuantidadeVolume { get; set; }

        [JsonProperty("pr16")]
        public String Telefone { get; set; }

        [JsonProperty("pr17")]
        public String TelefoneMovel { get; set; }
    }
}
