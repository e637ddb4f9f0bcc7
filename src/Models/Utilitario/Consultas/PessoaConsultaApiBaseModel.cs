/*
 * Identifies one person with PessoaId, PessoaNome, TipoPessoa, CNPJ and CPF, plus the same three
 * app identification strings as ListaPessoaConsultaApiBaseModel, all under PascalCase keys.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Consultas
{
    [DataContract(Name = "PessoaConsultaApiBaseModel")]
    public class PessoaConsultaApiBaseModel
    {
        [JsonProperty("AppSigla")]
        public string AppSigla { get; set; }

        [JsonProperty("AppNome")]
        public string AppNome { get; set; }

        [JsonProperty("AppVersao")]
        public string AppVersao { get; set; }

        /// <summary>
        /// An absent PessoaId reads as 0.
        /// </summary>
        [JsonProperty("PessoaId")]
        public int PessoaId { get; set; }

        [JsonProperty("PessoaNome")]
        public string PessoaNome { get; set; }

        /// <summary>
        /// Uses the same short type as PessoaApiModel.TipoPessoa.
        /// </summary>
        [JsonProperty("TipoPessoa")]
        public short TipoPessoa { get; set; }

        [JsonProperty("CNPJ")]
        public string CNPJ { get; set; }

        [JsonProperty("CPF")]
        public string CPF { get; set; }
    }
}
