/*
 * Carries a load's status. It has the same app, company and load identification as the full load
 * models, plus Situacao and one PDV. It omits the received timestamp, category, load type and file
 * content.
 */
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Processos;
using WelleNix.Ferramentas.Extensoes;
using Newtonsoft.Json;
using System.Runtime.Serialization;




namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    [DataContract(Name = "cargasituacaoapibase")]
    public class CargaSituacaoApiBaseModel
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
        /// The key is capitalised, matching the other load models, so all of them write the same
        /// "Situacao" name.
        /// </summary>
        [JsonProperty(PropertyName = "Situacao")]
        public short Situacao { get; set; }

        /// <summary>
        /// This is one PDV object rather than a list, and it is null when the key is missing.
        /// </summary>
        [JsonProperty(PropertyName = "pdv")]
        public CargaPDVApiModel PDV { get; set; }
    }
}
