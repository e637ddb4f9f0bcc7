/*
 * Describes one PIS code. The string PISId together with TributacaoDocumentoEletronico forms the
 * key. It is followed by a description, calculation and operation types, a set of short Informar
 * and ApropriarCredito switches, a no-incidence code, an optional revenue-nature reference and an
 * Inativo flag, all under keys pr1 to pr14.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "pis")]
    public class PISModel
    {
        // Chaves primária e estrangeira

        [JsonProperty("pr1")]
        public string PISId { get; set; }

        [JsonProperty("pr2")]
        public short TributacaoDocumentoEletronico { get; set; }

        // Campos de dados

        [JsonProperty("pr3")]
        public string Descricao { get; set; }

        [JsonProperty("pr4")]
        public short TipoCalculo { get; set; }

        [JsonProperty("pr5")]
        public short TipoOperacao { get; set; }

        [JsonProperty("pr6")]
        public short InformarAliquota { get; set; }

        [JsonProperty("pr7")]
        public short ApropriarCredito { get; set; }

        [JsonProperty("pr8")]
        public short InformarBaseCalculo { get; set; }

        [JsonProperty("pr9")]
        public short InformarSubstituicaoTributaria { get; set; }

        [JsonProperty("pr10")]
        public short InformarNaturezaReceita { get; set; }

        [JsonProperty("pr11")]
        public string SemIncidenciaPISId { get; set; }

        /// <summary>
        /// pr12 is nullable and stays null when absent, while the short switches around it default
        /// to 0.
        /// </summary>
        [JsonProperty("pr12")]
        public int? NaturezaReceitaTabelaId { get; set; }

        [JsonProperty("pr13")]
        public string NaturezaReceitaCodigoId { get; set; }

        [JsonProperty("pr14")]
        public short Inativo { get; set; }
    }
}
