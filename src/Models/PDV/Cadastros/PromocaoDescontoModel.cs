using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// promocaodesconto
    /// </summary>
    public class PromocaoDescontoModel
    {
        /// <summary>
        /// promocaodescontoid
        /// </summary>
        [JsonProperty("pr1")]
        public int PromocaoDescontoId { get; set; }

        /// <summary>
        /// descricao
        /// </summary>
        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        /// <summary>
        /// promocaodescontotipo
        /// </summary>
        [JsonProperty("pr3")]
        public short PromocaoDescontoTipo { get; set; }

        /// <summary>
        /// datainicial
        /// </summary>
        [JsonProperty("pr4")]
        public DateTime DataInicial { get; set; }

        /// <summary>
        /// datafinal
        /// </summary>
        [JsonProperty("pr5")]
        public DateTime DataFinal { get; set; }

        /// <summary>
        /// inativo
        /// </summary>
        [JsonProperty("pr6")]
        public short Inativo { get; set; }

    }
}
