using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// promocaopaguexlevey
    /// </summary>
    public class PromocaoPagueXLeveYEmpresaModel
    {
        /// <summary>
        /// empresaid
        /// </summary>
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        /// <summary>
        /// promocaoxyid
        /// </summary>
        [JsonProperty("pr2")]
        public int PromocaoXYId { get; set; }

        /// <summary>
        /// quantidade
        /// </summary>
        [JsonProperty("pr3")]
        public decimal Quantidade { get; set; }

        /// <summary>
        /// quantidademaxima
        /// </summary>
        [JsonProperty("pr4")]
        public decimal QuantidadeMaxima { get; set; }

        /// <summary>
        /// modalidadetipo
        /// </summary>
        [JsonProperty("pr5")]
        public short ModalidadeTipo { get; set; }

        /// <summary>
        /// modalidade
        /// </summary>
        [JsonProperty("pr6")]
        public decimal Modalidade { get; set; }

        /// <summary>
        /// datainicial
        /// </summary>
        [JsonProperty("pr7")]
        public DateTime DataInicial { get; set; }

        /// <summary>
        /// datafinal
        /// </summary>
        [JsonProperty("pr8")]
        public DateTime DataFinal { get; set; }

        /// <summary>
        /// inativo
        /// </summary>
        [JsonProperty("pr9")]
        public short Inativo { get; set; }
    }
}
