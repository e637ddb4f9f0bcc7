using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// finalizadoratef
    /// </summary>
    [DataContract(Name = "finalizadoratef")]
    public class FinalizadoraTEFModel
    {

        /// <summary>
        /// empresaid
        /// </summary>
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        /// <summary>
        /// finalizadoraid
        /// </summary>
        [JsonProperty("pr2")]
        public int FinalizadoraId { get; set; }

        /// <summary>
        /// meioautorizacao
        /// </summary>
        [JsonProperty("pr3")]
        public short MeioAutorizacao { get; set; }

        /// <summary>
        /// menurestricao
        /// </summary>
        [JsonProperty("pr4")]
        public string MenuRestricao { get; set; }

        /// <summary>
        /// menucartaotarja
        /// </summary>
        [JsonProperty("pr5")]
        public short MenuCartaoTarja { get; set; }

        /// <summary>
        /// transacaomovimentadorid
        /// </summary>
        [JsonProperty("pr6")]
        public int? TransacaoMovimentadorId { get; set; }

        /// <summary>
        /// pagamentomovimentadorid
        /// </summary>
        [JsonProperty("pr7")]
        public int? PagamentoMovimentadorId { get; set; }

        /// <summary>
        /// beneficiariomovimentadorid
        /// </summary>
        [JsonProperty("pr8")]
        public int? BeneficiarioMovimentadorId { get; set; }

    }
}
