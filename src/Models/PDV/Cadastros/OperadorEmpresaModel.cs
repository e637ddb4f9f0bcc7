using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// operadorempresa
    /// </summary>
    [DataContract(Name = "operadorempresa")]
    public class OperadorEmpresaModel
    {

        /// <summary>
        /// empresaid
        /// </summary>
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        /// <summary>
        /// movimentadorid
        /// </summary>
        [JsonProperty("pr2")]
        public int MovimentadorId { get; set; }

    }
}
