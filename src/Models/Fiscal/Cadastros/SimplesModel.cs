/*
 * Describes one Simples code. The string SimplesId together with TributacaoDocumentoEletronico
 * forms the key. It is followed by a description, rate and credit switches, three no-incidence
 * code references, an Inativo flag and a run of short Informar switches, exchanged under keys pr1
 * to pr17.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "simples")]
    public class SimplesModel
    {
        // Chaves primária e estrangeira

        [JsonProperty("pr1")]
        public string SimplesId { get; set; }

        [JsonProperty("pr2")]
        public short TributacaoDocumentoEletronico { get; set; }

        // Campos de dados

        [JsonProperty("pr3")]
        public string Descricao { get; set; }

        [JsonProperty("pr4")]
        public short InformaAliquota { get; set; }

        [JsonProperty("pr5")]
        public short ConcedeCredito { get; set; }

        [JsonProperty("pr6")]
        public string SemIncidenciaSimplesId { get; set; }

        [JsonProperty("pr7")]
        public string MovimentadorSemIncidenciaSimplesId { get; set; }

        [JsonProperty("pr8")]
        public string MovimentadorSemIncidenciaICMSId { get; set; }

        [JsonProperty("pr9")]
        public short Inativo { get; set; }

        /// <summary>
        /// Keys are explicit, so a new switch must take pr18 or later; reusing a number from pr10
        /// to pr17 would collide with these fields in the JSON.
        /// </summary>
        [JsonProperty("pr10")]
        public short InformarDifal { get; set; }

        [JsonProperty("pr11")]
        public short InformarDiferido { get; set; }

        [JsonProperty("pr12")]
        public short InformarFundoCombatePobreza { get; set; }

        [JsonProperty("pr13")]
        public short InformarICMS { get; set; }

        [JsonProperty("pr14")]
        public short InformarReducao { get; set; }

        [JsonProperty("pr15")]
        public short InformarSubstituicaoTributaria { get; set; }

        [JsonProperty("pr16")]
        public short InformarBaseCalculo { get; set; }

        [JsonProperty("pr17")]
        public short InformarBaseCalculoSubstituicaoTributaria { get; set; }
    }
}
