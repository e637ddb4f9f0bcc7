/*
 * Carries the same load fields as the list-based load model, but holds one PDV object under "pdv"
 * instead of a "pdvs" list. Each instance therefore pairs a load with exactly one PDV.
 */
using System;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Processos;
using WelleNix.Ferramentas.Extensoes;
using Newtonsoft.Json;
using System.Runtime.Serialization;




namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    /// <summary>
    /// The class is opt-in for Json.NET because of [DataContract], so every serialized property
    /// needs its own [JsonProperty].
    /// </summary>
    [DataContract(Name = "cargaconsultaapibase")]
    public class CargaConsultaApiBaseModel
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

        /// <summary>
        /// The id is a long here, while EmpresaId is an int. Missing numeric keys deserialize as 0.
        /// </summary>
        [JsonProperty(PropertyName = "cargaid")]
        public long CargaId { get; set; }

        [JsonProperty(PropertyName = "datahorarecebida")]
        public DateTime DataHoraRecebida { get; set; }

        [JsonProperty(PropertyName = "categoria")]
        public short Categoria { get; set; }

        [JsonProperty(PropertyName = "tipocarga")]
        public short TipoCarga { get; set; }

        /// <summary>
        /// The capital S is kept when writing. Reading still accepts "situacao" through Json.NET's
        /// case-insensitive fallback.
        /// </summary>
        [JsonProperty(PropertyName = "Situacao")]
        public short Situacao { get; set; }

        [JsonProperty(PropertyName = "cargaarquivo")]
        public string CargaArquivo { get; set; }

        /// <summary>
        /// This is a single object, not a list. It stays null if the key is absent or null in the
        /// JSON.
        /// </summary>
        [JsonProperty(PropertyName = "pdv")]
        public CargaPDVApiModel PDV { get; set; }
    }
}
