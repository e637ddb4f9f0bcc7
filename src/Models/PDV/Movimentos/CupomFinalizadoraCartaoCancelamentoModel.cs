/*
 * Holds thirty values keyed pr1 to pr30 for Json.NET: the four shared Cupom properties,
 * CupomFinalizadoraId, then twenty-five further fields, most of them strings. The class does no
 * parsing or validation, so codes, slips and the dump are stored verbatim as text.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfinalizadoracartaocancelamento")]
    public class CupomFinalizadoraCartaoCancelamentoModel
    {
        public CupomFinalizadoraCartaoCancelamentoModel()
        {
        }

        [JsonProperty("pr1")]
        public Int32 EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public DateTime DataCupomId { get; set; }

        [JsonProperty("pr3")]
        public Int32 PDVId { get; set; }

        [JsonProperty("pr4")]
        public Int32 CupomId { get; set; }

        [JsonProperty("pr5")]
        public Int32 CupomFinalizadoraId { get; set; }

        /// <summary>
        /// The numeric fields NumeroParcela, CodigoResposta, Bin and UltimosDigitosCartao are
        /// nullable, so a null or absent key leaves null instead of throwing.
        /// </summary>
        [JsonProperty("pr6")]
        public Nullable<Int32> NumeroParcela { get; set; }

        [JsonProperty("pr7")]
        public String NumeroSequencialUnico { get; set; }

        [JsonProperty("pr8")]
        public String Autorizacao { get; set; }

        [JsonProperty("pr9")]
        public Nullable<Int32> CodigoResposta { get; set; }

        [JsonProperty("pr10")]
        public String ConfirmacaoDados { get; set; }

        [JsonProperty("pr11")]
        public String CodigoTransacao { get; set; }

        [JsonProperty("pr12")]
        public String TipoParcelamento { get; set; }

        [JsonProperty("pr13")]
        public String RedeAutorizadora { get; set; }

        [JsonProperty("pr14")]
        public String Bandeira { get; set; }

        [JsonProperty("pr15")]
        public String NumeroSequencialUnicoSITEF { get; set; }

        [JsonProperty("pr16")]
        public String NumeroSequencialUnicoHOST { get; set; }

        [JsonProperty("pr17")]
        public String CodigoAutorizacao { get; set; }

        /// <summary>
        /// Slip and SlipPDV are plain strings with no length limit in this class, so multi-line
        /// text passes through unchanged.
        /// </summary>
        [JsonProperty("pr18")]
        public String Slip { get; set; }

        [JsonProperty("pr19")]
        public String SlipPDV { get; set; }

        [JsonProperty("pr20")]
        public String NomeInstituicao { get; set; }

        [JsonProperty("pr21")]
        public String ModalidadePagamento { get; set; }

        [JsonProperty("pr22")]
        public String CodigoRetornoTransacao { get; set; }

        [JsonProperty("pr23")]
        public String CodigoAid { get; set; }

        [JsonProperty("pr24")]
        public String CodigoARQC { get; set; }

        [JsonProperty("pr25")]
        public String CodigoEstabelecimento { get; set; }

        /// <summary>
        /// The only non-nullable DateTime after pr2. A missing key leaves DateTime.MinValue, and a
        /// null throws.
        /// </summary>
        [JsonProperty("pr26")]
        public DateTime DataHoraTransacao { get; set; }

        [JsonProperty("pr27")]
        public String DumpTransacao { get; set; }

        /// <summary>
        /// As an Int32 it holds no leading zeros, so a digit group such as 0042 can only be carried
        /// as 42. The same applies to UltimosDigitosCartao at pr30.
        /// </summary>
        [JsonProperty("pr28")]
        public Nullable<Int32> Bin { get; set; }

        [JsonProperty("pr29")]
        public String CartaoMascarado { get; set; }

        [JsonProperty("pr30")]
        public Nullable<Int32> UltimosDigitosCartao { get; set; }
    }
}
