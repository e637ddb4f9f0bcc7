using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// promocaocasadaitem
    /// </summary>
    public class PromocaoCasadaItemModel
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
        /// tipoitem
        /// </summary>
        [JsonProperty("pr4")]
        public short TipoItem { get; set; }
    }
}
