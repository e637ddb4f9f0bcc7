using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    
    /// <summary>
    /// funcaoempresaconfiguracao
    /// </summary>
    [DataContract(Name = "funcaoempresaconfiguracao")]
    public class FuncaoEmpresaConfiguracaoModel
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
        /// tipopdv
        /// </summary>
        [JsonProperty("pr3")]
        public short TipoPDV { get; set; }

        /// <summary>
        /// solicitarsenha
        /// </summary>
        [JsonProperty("pr4")]
        public short SolicitarSenha { get; set; }

        /// <summary>
        /// exibirtelaajuda
        /// </summary>
        [JsonProperty("pr5")]
        public short ExibirTelaAjuda { get; set; }

    }
}
