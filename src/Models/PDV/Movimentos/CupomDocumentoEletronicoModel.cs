/*
 * Holds twenty-two values for one Cupom record, keyed pr1 to pr22 for Json.NET, with the same
 * first four properties and keys as the other Cupom models. Nothing here checks or computes the
 * values; each property takes whatever the JSON holds under its key.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomdocumentoeletronico")]
    public class CupomDocumentoEletronicoModel
    {
        public CupomDocumentoEletronicoModel()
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

        /// <summary>
        /// The three Int16 codes accept only whole numbers from -32768 to 32767; a JSON value
        /// outside that range, or a null, fails deserialization.
        /// </summary>
        [JsonProperty("pr6")]
        public Int16 TipoEmissao { get; set; }

        [JsonProperty("pr7")]
        public Int16 TipoImpressao { get; set; }

        [JsonProperty("pr8")]
        public Int16 TipoAmbiente { get; set; }

        [JsonProperty("pr9")]
        public String DigestValue { get; set; }

        [JsonProperty("pr10")]
        public String Lote { get; set; }

        [JsonProperty("pr11")]
        public String QRCode { get; set; }

        /// <summary>
        /// Kept as plain text; this class does no parsing or time-zone conversion.
        /// </summary>
        [JsonProperty("pr12")]
        public String UTC { get; set; }

        [JsonProperty("pr13")]
        public String Mensagem { get; set; }

        [JsonProperty("pr14")]
        public Int16 StatusDocumentoEletronico { get; set; }

        [JsonProperty("pr15")]
        public String ProtocoloEnvio { get; set; }

        [JsonProperty("pr16")]
        public String ReciboEnvio { get; set; }

        [JsonProperty("pr17")]
        public String ArquivoEnviado { get; set; }

        [JsonProperty("pr18")]
        public String ProtocoloAutorizacao { get; set; }

        /// <summary>
        /// Nullable, unlike DataHora at pr21, which falls back to DateTime.MinValue when its key is
        /// missing.
        /// </summary>
        [JsonProperty("pr19")]
        public Nullable<DateTime> DataAutorizacao { get; set; }

        [JsonProperty("pr20")]
        public String ArquivoAutorizacao { get; set; }

        [JsonProperty("pr21")]
        public DateTime DataHora { get; set; }

        [JsonProperty("pr22")]
        public String Versao { get; set; }
    }
}
