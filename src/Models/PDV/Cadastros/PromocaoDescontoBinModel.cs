using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// promocaodescontobin
    /// </summary>
    public class PromocaoDescontoBinModel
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
        /// binid
        /// </summary>
        [JsonProperty("pr5")]
        public int BinId { get; set; }

    }
}
