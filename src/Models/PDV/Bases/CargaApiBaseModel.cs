/*
 * Describes one load (carga) record as JSON through Newtonsoft attributes. It holds the sending
 * app's identity, the company and its CNPJ/CPF, the load id and time received, its classification
 * codes and file content, and the list of PDVs it covers. The type has no behaviour. Data goes in
 * and out only through the mapped properties.
 */
using System;
using System.Collections.Generic;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Processos;
using WelleNix.Ferramentas.Extensoes;
using Newtonsoft.Json;
using System.Runtime.Serialization;




namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    /// <summary>
    /// [DataContract] switches Json.NET to opt-in mode, so a new property without [JsonProperty] or
    /// [DataMember] is left out of the JSON.
    /// </summary>
    [DataContract(Name = "cargaapibase")]
    public class CargaApiBaseModel
    {
        [JsonProperty(PropertyName = "appsigla")]
        public string AppSigla { get; set; }

        [JsonProperty(PropertyName = "appnome")]
        public string AppNome { get; set; }

        [JsonProperty(PropertyName = "appversao")]
        public string AppVersao { get; set; }

        [JsonProperty(PropertyName = "empresaid")]
        public int EmpresaId { get; set; }

        [JsonProperty(PropertyName = "empresaiddescricao")]
        public string EmpresaIdDescricao { get; set; }

        [JsonProperty(PropertyName = "tipopessoa")]
        public short TipoPessoa { get; set; }

        [JsonProperty(PropertyName = "cnpj")]
        public string CNPJ { get; set; }

        [JsonProperty(PropertyName = "cpf")]
        public string CPF { get; set; }

        [JsonProperty(PropertyName = "cargaid")]
        public long CargaId { get; set; }

        /// <summary>
        /// DateTime is a value type, so a missing key leaves DateTime.MinValue rather than null.
        /// </summary>
        [JsonProperty(PropertyName = "datahorarecebida")]
        public DateTime DataHoraRecebida { get; set; }

        [JsonProperty(PropertyName = "categoria")]
        public short Categoria { get; set; }

        [JsonProperty(PropertyName = "tipocarga")]
        public short TipoCarga { get; set; }

        /// <summary>
        /// This key is capitalised, unlike the others. Json.NET writes it exactly as given but by
        /// default matches it case-insensitively when reading.
        /// </summary>
        [JsonProperty(PropertyName = "Situacao")]
        public short Situacao { get; set; }

        [JsonProperty(PropertyName = "cargaarquivo")]
        public string CargaArquivo { get; set; }

        /// <summary>
        /// There is no initializer, so this is null, not an empty list, when the JSON has no "pdvs"
        /// key.
        /// </summary>
        [JsonProperty(PropertyName = "pdvs")]
        public IList<CargaPDVApiModel> PDVs { get; set; }
    }
}
