using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// pdv
    /// </summary>
    [DataContract(Name = "pdv")]
    public class PDVModel
    {

        /// <summary>
        /// pdvid
        /// </summary>
        [JsonProperty("pr1")]
        public int PDVId { get; set; }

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

    }
}
