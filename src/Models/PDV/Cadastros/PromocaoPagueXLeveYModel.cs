using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// promocaopaguexlevey
    /// </summary>
    public class PromocaoPagueXLeveYModel
    {
        /// <summary>
        /// promocaoxyid
        /// </summary>
        [JsonProperty("pr1")]
        public int PromocaoXYId { get; set; }

        /// <summary>
        /// promocaoxyreferenciaid
        /// </summary>
        [JsonProperty("pr2")]
        public string PromocaoXYReferenciaId { get; set; }

        /// <summary>
        /// promocaoxyreferenciatitulo
        /// </summary>
        [JsonProperty("pr3")]
        public string PromocaoXYReferenciaTitulo { get; set; }

        /// <summary>
        /// promocaoxytipo
        /// </summary>
        [JsonProperty("pr4")]
        public short PromocaoXYTipo { get; set; }

        /// <summary>
        /// Descricao
        /// </summary>
        [JsonProperty("pr5")]
        public string Descricao { get; set; }

        /// <summary>
        /// inativo
        /// </summary>
        [JsonProperty("pr6")]
        public short Inativo { get; set; }
    }
}
