using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    
    /// <summary>
    /// funcaoconfiguracaoacao
    /// </summary>
    [DataContract(Name = "funcaoconfiguracaoacao")]
    public class FuncaoConfiguracaoAcaoModel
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
        /// acaofuncaoid
        /// </summary>
        [JsonProperty("pr3")]
        public int AcaoFuncaoId { get; set; }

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
