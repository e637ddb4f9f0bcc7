/*
 * Short-key form of PessoaDetalheApiModel, mapping PessoaId, CRMTipo, Suframa,
 * InscricaoEstadualTipo, InscricaoEstadual and InscricaoMunicipal to pr1 through pr6.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoadetalhe")]
    public class PessoaDetalheModel
    {
        [JsonProperty("pr1")]
        public int PessoaId { get; set; }

        /// <summary>
        /// A JSON null for pr2 or pr4 fails deserialization, since both are non-nullable short
        /// values.
        /// </summary>
        [JsonProperty("pr2")]
        public short CRMTipo { get; set; }

        [JsonProperty("pr3")]
        public string Suframa { get; set; }

        [JsonProperty("pr4")]
        public short InscricaoEstadualTipo { get; set; }

        [JsonProperty("pr5")]
        public string InscricaoEstadual { get; set; }

        [JsonProperty("pr6")]
        public string InscricaoMunicipal { get; set; }
    }
}
