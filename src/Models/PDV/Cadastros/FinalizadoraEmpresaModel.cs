/*
 * Rules of one FinalizadoraId within one EmpresaId, mapped to JSON keys pr1 to pr26. It holds
 * Permitir switches, Acrescimo and Desconto amounts each with a type code, value limits, a
 * PontoSangria, numeric counters and self-check settings.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "finalizadoraempresa")]
    public class FinalizadoraEmpresaModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int FinalizadoraId { get; set; }

        [JsonProperty("pr3")]
        public short PermitirAberturaGaveta { get; set; }

        [JsonProperty("pr4")]
        public short PermitirTroco { get; set; }

        [JsonProperty("pr5")]
        public short PermitirDesconto { get; set; }

        [JsonProperty("pr6")]
        public short PermitirPromocao { get; set; }

        /// <summary>
        /// Acrescimo is paired with AcrescimoTipo far below at pr24, not next to it as Desconto is
        /// with DescontoTipo at pr8 and pr9; the key numbers follow declaration order, not meaning.
        /// </summary>
        [JsonProperty("pr7")]
        public decimal Acrescimo { get; set; }

        [JsonProperty("pr8")]
        public short DescontoTipo { get; set; }

        [JsonProperty("pr9")]
        public decimal Desconto { get; set; }

        /// <summary>
        /// ValorMinimo and ValorMaximo are plain decimals with no check here that the minimum stays
        /// below the maximum, and both default to 0 when their keys are missing.
        /// </summary>
        [JsonProperty("pr10")]
        public decimal ValorMinimo { get; set; }

        [JsonProperty("pr11")]
        public decimal ValorMaximo { get; set; }

        [JsonProperty("pr12")]
        public decimal ValorTrocoMaximo { get; set; }

        [JsonProperty("pr13")]
        public decimal PontoSangria { get; set; }

        [JsonProperty("pr14")]
        public int NumeroAutenticacao { get; set; }

        [JsonProperty("pr15")]
        public short PermitirDevolver { get; set; }

        [JsonProperty("pr16")]
        public short PermitirSacar { get; set; }

        [JsonProperty("pr17")]
        public short PermitirPagar { get; set; }

        [JsonProperty("pr18")]
        public short PermitirReceber { get; set; }

        [JsonProperty("pr19")]
        public short PermitirRecargaTelefone { get; set; }

        [JsonProperty("pr20")]
        public int NumeroComprovante { get; set; }

        [JsonProperty("pr21")]
        public short PermitirSelfCheck { get; set; }

        [JsonProperty("pr22")]
        public int OrdemSelfCheck { get; set; }

        [JsonProperty("pr23")]
        public string RotuloSelfCheck { get; set; }

        [JsonProperty("pr24")]
        public short AcrescimoTipo { get; set; }

        /// <summary>
        /// The only nullable value-type field: a JSON null or a missing pr25 means no
        /// TabelaPrecoId, while a JSON null on any other numeric field makes Json.NET throw.
        /// </summary>
        [JsonProperty("pr25")]
        public int? TabelaPrecoId { get; set; }

        [JsonProperty("pr26")]
        public decimal ValorTrocoContraVale { get; set; }

    }
}
