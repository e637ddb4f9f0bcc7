/*
 * Carries CRMTipo, Suframa, InscricaoEstadualTipo, InscricaoEstadual and InscricaoMunicipal for
 * one person under long lowercase keys; PessoaDetalheModel mirrors it with short keys.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoadetalheapi")]
    public class PessoaDetalheApiModel
    {
        /// <summary>
        /// Each detail entry refers to its person only through this id.
        /// </summary>
        [JsonProperty("pessoaid")]
        public int PessoaId { get; set; }

        [JsonProperty("crmtipo")]
        public short CRMTipo { get; set; }

        [JsonProperty("suframa")]
        public string Suframa { get; set; }

        [JsonProperty("inscricaoestadualtipo")]
        public short InscricaoEstadualTipo { get; set; }

        [JsonProperty("inscricaoestadual")]
        public string InscricaoEstadual { get; set; }

        [JsonProperty("inscricaomunicipal")]
        public string InscricaoMunicipal { get; set; }
    }
}
