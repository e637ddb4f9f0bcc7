using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// promocaodescontoReferencia
    /// </summary>
    public class PromocaoDescontoReferenciaModel
    {
        /// <summary>
        /// promocaodescontoid
        /// </summary>
        [JsonProperty("pr1")]
        public int PromocaoDescontoId { get; set; }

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
        /// promocaodescontoitemid
        /// </summary>
        [JsonProperty("pr4")]
        public int PromocaoDescontoItemId { get; set; }

        /// <summary>
        /// referenciaid
        /// </summary>
        [JsonProperty("pr5")]
        public string ReferenciaId { get; set; }

    }
}
