/*
 * Holds one address row tied to a movimentador record by MovimentadorId, with each property
 * written under a short JSON key from pr1 to pr14. The class carries DataContract, so Json.NET
 * writes only members marked for serialization; every property here has JsonProperty, so all
 * fourteen are included.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// An address of a customer or supplier.
    /// </summary>
    [DataContract(Name = "movimentadorendereco")]
    public class MovimentadorEnderecoModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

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

        [JsonProperty("pr8")]
        public int PaisId { get; set; }

        /// <summary>
        /// The state code is text, while country and city are integer ids, so a key absent from the
        /// JSON leaves UFId null but PaisId and CidadeId at 0.
        /// </summary>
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
