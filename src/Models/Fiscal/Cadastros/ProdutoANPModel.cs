/*
 * Holds one ANP product code by its string ProdutoANPId, with a description, three gas percentage
 * fields, an ICMS substitution-retention field, a transporter requirement and an Inativo flag, all
 * shorts, serialized under keys pr1 to pr8.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "produtoanp")]
    public class ProdutoANPModel
    {
        // Chaves primária e estrangeira

        [JsonProperty("pr1")]
        public string ProdutoANPId { get; set; }

        // Campos de dados

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public short GasNaturalPercentual { get; set; }

        [JsonProperty("pr4")]
        public short Inativo { get; set; }

        /// <summary>
        /// Keys follow property order rather than grouping: Inativo sits at pr4, between the gas
        /// fields.
        /// </summary>
        [JsonProperty("pr5")]
        public short GasNaturalImportadoPercentual { get; set; }

        [JsonProperty("pr6")]
        public short GasGLPPercentual { get; set; }

        [JsonProperty("pr7")]
        public short ICMSSubstituicaoTributariaRetencao { get; set; }

        [JsonProperty("pr8")]
        public short RequerTransportador { get; set; }
    }
}
