using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// promocaopaguexlevey
    /// </summary>
    public class PromocaoPagueXLeveYItemModel
    {
        /// <summary>
        /// promocaoxyid
        /// </summary>
        [JsonProperty("pr1")]
        public int PromocaoXYId { get; set; }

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
        /// permitedesconto
        /// </summary>
        [JsonProperty("pr4")]
        public short PermiteDesconto { get; set; }
    }
}
