/*
 * Holds one Carga record with a nested CargaPDVApiModel under key pdv, using readable lowercase
 * JSON keys instead of numbered ones. The company and document fields appear again inside the
 * nested object, and nothing here keeps the two copies in step.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Processos
{
    [DataContract(Name = "cargaapibase")]
    public class CargaApiModel
    {
        public CargaApiModel()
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

        [JsonProperty("cargaid")]
        public Int64 CargaId { get; set; }

        [JsonProperty("datahorarecebida")]
        public DateTime DataHoraRecebida { get; set; }

        [JsonProperty("categoria")]
        public Int16 Categoria { get; set; }

        [JsonProperty("tipocarga")]
        public Int16 TipoCarga { get; set; }

        /// <summary>
        /// This key is written as Situacao with a capital S. When reading, Json.NET falls back to a
        /// case-insensitive match, so situacao also fills it.
        /// </summary>
        [JsonProperty("Situacao")]
        public Int16 Situacao { get; set; }

        [JsonProperty("pdv")]
        public CargaPDVApiModel PDV { get; set; }
    }
}
