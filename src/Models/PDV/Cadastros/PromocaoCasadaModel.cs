using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// promocaocasada
    /// </summary>
    public class PromocaoCasadaModel
    {
        /// <summary>
        /// promocaocasadaid
        /// </summary>
        [JsonProperty("pr1")]
        public int PromocaoCasadaId { get; set; }

        /// <summary>
        /// promocaocasadareferenciaid
        /// </summary>
        [JsonProperty("pr2")]
        public string PromocaoCasadaReferenciaId { get; set; }

        /// <summary>
        /// promocaocasadareferenciatitulo
        /// </summary>
        [JsonProperty("pr3")]
        public string PromocaoCasadaReferenciaTitulo { get; set; }

        /// <summary>
        /// descricao
        /// </summary>
        [JsonProperty("pr4")]
        public string Descricao { get; set; }

        /// <summary>
        /// promocaocasadatipo
        /// </summary>
        [JsonProperty("pr5")]
        public short PromocaoCasadaTipo { get; set; }

        /// <summary>
        /// inativo
        /// </summary>
        [JsonProperty("pr6")]
        public short Inativo { get; set; }

    }
}
