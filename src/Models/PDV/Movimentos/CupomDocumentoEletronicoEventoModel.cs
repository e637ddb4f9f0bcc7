/*
 * Holds one event record of nineteen values keyed pr1 to pr19 for Json.NET. Its first four
 * properties and keys are the same as in the other Cupom models in this namespace. Key numbers are
 * only positions within this class, so pr5 here is CupomFiscalId but a different field elsewhere,
 * and Json.NET would map a payload read into the wrong model without complaint.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomdocumentoeletronicoevento")]
    public class CupomDocumentoEletronicoEventoModel
    {
        public CupomDocumentoEletronicoEventoModel()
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
        public Int32 CupomFiscalId { get; set; }

        [JsonProperty("pr6")]
        public Int32 CupomDocumentoEletronicoEventoId { get; set; }

        [JsonProperty("pr7")]
        public Int32 TipoEvento { get; set; }

        [JsonProperty("pr8")]
        public Int32 SequenciaEvento { get; set; }

        /// <summary>
        /// The string fields take exactly what is sent; a missing key or a JSON null leaves null,
        /// not an empty string.
        /// </summary>
        [JsonProperty("pr9")]
        public String ChaveEvento { get; set; }

        [JsonProperty("pr10")]
        public String Descricao { get; set; }

        [JsonProperty("pr11")]
        public String Complemento { get; set; }

        [JsonProperty("pr12")]
        public String ProtocoloEnvio { get; set; }

        [JsonProperty("pr13")]
        public String ReciboEnvio { get; set; }

        [JsonProperty("pr14")]
        public String ArquivoEnviado { get; set; }

        [JsonProperty("pr15")]
        public String ProtocoloAutorizacao { get; set; }

        /// <summary>
        /// Both timestamps here are nullable, so either may be null on a record, whereas
        /// CupomDocumentoEletronicoModel keeps its DataHora at pr21 non-nullable.
        /// </summary>
        [JsonProperty("pr16")]
        public Nullable<DateTime> DataHoraAutorizacao { get; set; }

        [JsonProperty("pr17")]
        public Nullable<DateTime> DataHora { get; set; }

        [JsonProperty("pr18")]
        public String ArquivoAutorizacao { get; set; }

        [JsonProperty("pr19")]
        public String Versao { get; set; }
    }
}
