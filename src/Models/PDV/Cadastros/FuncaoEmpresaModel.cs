using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// funcaoempresa
    /// </summary>
    [DataContract(Name = "funcaoempresa")]
    public class FuncaoEmpresaModel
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

    }
}
