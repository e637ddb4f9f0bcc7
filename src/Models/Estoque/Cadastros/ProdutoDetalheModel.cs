/*
 * Holds a ProdutoId plus six short-typed settings for JSON exchange, each read and written by
 * Json.NET under its key from pr1 to pr7.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtodetalhe")]
    public class ProdutoDetalheModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        /// <summary>
        /// These shorts have no range check here, so any short value round-trips, and a key missing
        /// from the JSON leaves 0.
        /// </summary>
        [JsonProperty(PropertyName = "pr2")]
        public short ControlarNumeroSerie { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short ControlarReceituario { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public short PermitirComplemento { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short ControlarMonitoramento { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public short Tipo { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public short Especifico { get; set; }
        #endregion

        #region Construtor
        /// <summary>
        /// Json.NET builds the object through this parameterless constructor and then sets each
        /// property whose key appears in the JSON.
        /// </summary>
        public ProdutoDetalheModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
