using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// operador
    /// </summary>
    [DataContract(Name = "operador")]
    public class OperadorModel
    {

        /// <summary>
        /// movimentadorid
        /// </summary>
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        /// <summary>
        /// nomereduzido
        /// </summary>
        [JsonProperty("pr2")]
        public string NomeReduzido { get; set; }

        /// <summary>
        /// funcao
        /// </summary>
        [JsonProperty("pr3")]
        public short Funcao { get; set; }

        /// <summary>
        /// nivel
        /// </summary>
        [JsonProperty("pr4")]
        public short Nivel { get; set; }

        /// <summary>
        /// senha
        /// </summary>
        [JsonProperty("pr5")]
        public string Senha { get; set; }

        /// <summary>
        /// desconto
        /// </summary>
        [JsonProperty("pr6")]
        public decimal Desconto { get; set; }

        /// <summary>
        /// comissaotipo
        /// </summary>
        [JsonProperty("pr7")]
        public short ComissaoTipo { get; set; }

        /// <summary>
        /// comissaovista
        /// </summary>
        [JsonProperty("pr8")]
        public decimal ComissaoVista { get; set; }

        /// <summary>
        /// comissaoprazo
        /// </summary>
        [JsonProperty("pr9")]
        public decimal ComissaoPrazo { get; set; }

        /// <summary>
        /// operadorreferencia
        /// </summary>
        [JsonProperty("pr10")]
        public int? OperadorReferencia { get; set; }
    }
}
