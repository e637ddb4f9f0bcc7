using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// funcaoempresanivel
    /// </summary>
    [DataContract(Name = "funcaoempresanivel")]
    public class FuncaoEmpresaNivelModel
    {

        /// <summary>
        /// empresaid
        /// </summary>
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        /// <summary>
        /// funcaoid
        /// </summary>
        [JsonProperty("pr2")]
        public int FuncaoId { get; set; }

        /// <summary>
        /// nivel
        /// </summary>
        [JsonProperty("pr3")]
        public short Nivel { get; set; }
    }
}
