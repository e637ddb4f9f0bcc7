/*
 * Holds one PDV entry of a Carga, which CargaApiModel nests under its pdv key, with readable
 * lowercase JSON keys.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Processos
{
    [DataContract(Name = "cargapdvapi")]
    public class CargaPDVApiModel
    {
        public CargaPDVApiModel()
        {
        }

        [JsonProperty("empresaid")]
        public Int32 EmpresaId { get; set; }

        [JsonProperty("empresaiddescricao")]
        public String EmpresaIdDescricao { get; set; }

        [JsonProperty("tipopessoa")]
        public Int16 TipoPessoa { get; set; }

        [JsonProperty("cnpj")]
        public String CNPJ { get; set; }

        [JsonProperty("cpf")]
        public String CPF { get; set; }

        /// <summary>
        /// Int64, matching CargaApiModel.CargaId, so values beyond the Int32 range fit.
        /// </summary>
        [JsonProperty("cargaid")]
        public Int64 CargaId { get; set; }

        [JsonProperty("pdvid")]
        public Int32 PDVId { get; set; }

        /// <summary>
        /// Both timestamps are nullable here, while CargaApiModel.DataHoraRecebida is not. This
        /// copy may be null where the outer one falls back to DateTime.MinValue.
        /// </summary>
        [JsonProperty("datahorarecebida")]
        public DateTime? DataHoraRecebida { get; set; }

        [JsonProperty("datahoraprocessada")]
        public DateTime? DataHoraProcessada { get; set; }

        [JsonProperty("versaoapp")]
        public String VersaoApp { get; set; }
    }
}
