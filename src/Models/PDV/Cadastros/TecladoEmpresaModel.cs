using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// tecladoempresa
    /// </summary>
    [DataContract(Name = "tecladoempresa")]
    public class TecladoEmpresaModel
    {

        /// <summary>
        /// empresaid
        /// </summary>
        [JsonProperty("pr1")]
        public int? EmpresaId { get; set; }

        /// <summary>
        /// tecladoid
        /// </summary>
        [JsonProperty("pr2")]
        public int? TecladoId { get; set; }

        /// <summary>
        /// opcaopadrao
        /// </summary>
        [JsonProperty("pr3")]
        public short? OpcaoPadrao { get; set; }

    }
}
