/*
 * Extra settings of one FinalizadoraId, sent as JSON keys pr1 to pr9: a TipoMoedaId, the
 * FormaPagamentoFinalizadora, TipoIdentificacao and LimiteCreditoTipo codes, and several short
 * switches.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "finalizadoradetalhe")]
    public class FinalizadoraDetalheModel
    {
        [JsonProperty("pr1")]
        public int FinalizadoraId { get; set; }

        [JsonProperty("pr2")]
        public int TipoMoedaId { get; set; }

        [JsonProperty("pr3")]
        public short FormaPagamentoFinalizadora { get; set; }

        [JsonProperty("pr4")]
        public short TipoIdentificacao { get; set; }

        /// <summary>
        /// SenhaIdentificacao and FinalizadoraTroco are the only nullable fields here, so only they
        /// accept a JSON null; the other shorts need a number or a missing key.
        /// </summary>
        [JsonProperty("pr5")]
        public short? SenhaIdentificacao { get; set; }

        [JsonProperty("pr6")]
        public short LimiteCreditoTipo { get; set; }

        [JsonProperty("pr7")]
        public short? FinalizadoraTroco { get; set; }

        [JsonProperty("pr8")]
        public short FinalizadoraBeneficio { get; set; }

        [JsonProperty("pr9")]
        public short DeclararFechamentoCaixa { get; set; }

    }
}
