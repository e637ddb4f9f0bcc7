using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// promocaocasadaReferencia
    /// </summary>
    public class PromocaoCasadaReferenciaModel
    {
        /// <summary>
        /// promocaocasadaid
        /// </summary>
        [JsonProperty("pr1")]
        public int PromocaoCasadaId { get; set; }

        /// <summary>
        /// produtoid
        /// </summary>
        [JsonProperty("pr2")]
        public int ProdutoId { get; set; }

        /// <summary>
        /// unidadeid
        /// </summary>
        [JsonProperty("pr3")]
        public string UnidadeId { get; set; }

        /// <summary>
        /// referenciaid
        /// </summary>
        [JsonProperty("pr4")]
        public string ReferenciaId { get; set; }

    }
}
