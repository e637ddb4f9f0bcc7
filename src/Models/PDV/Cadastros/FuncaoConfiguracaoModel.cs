using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    
    /// <summary>
    /// funcaoconfiguracao
    /// </summary>
    [DataContract(Name = "funcaoconfiguracao")]
    public class FuncaoConfiguracaoModel
    {

        /// <summary>
        /// funcaoid
        /// </summary>
        [JsonProperty("pr1")]
        public int FuncaoId { get; set; }

        /// <summary>
        /// tipopdv
        /// </summary>
        [JsonProperty("pr2")]
        public short TipoPDV { get; set; }

        /// <summary>
        /// solicitarsenha
        /// </summary>
        [JsonProperty("pr3")]
        public short SolicitarSenha { get; set; }

        /// <summary>
        /// exibirtelaajuda
        /// </summary>
        [JsonProperty("pr4")]
        public short ExibirTelaAjuda { get; set; }

    }
}
