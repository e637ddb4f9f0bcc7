using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// opcao
    /// </summary>
    [DataContract(Name = "opcao")]
    public class OpcaoModel
    {

        /// <summary>
        /// opcaoid
        /// </summary>
        [JsonProperty("pr1")]
        public int OpcaoId { get; set; }

        /// <summary>
        /// descricao
        /// </summary>
        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        /// <summary>
        /// inativo
        /// </summary>
        [JsonProperty("pr3")]
        public short Inativo { get; set; }

        /// <summary>
        /// imagemcupom
        /// </summary>
        [JsonProperty("pr4")]
        public byte[] ImagemCupom { get; set; }

        /// <summary>
        /// imagemcupomtamanho
        /// </summary>
        [JsonProperty("pr5")]
        public int? ImagemCupomTamanho { get; set; }

    }
}
