using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// promocaocasadaempresa
    /// </summary>
    public class PromocaoCasadaEmpresaModel
    {
        /// <summary>
        /// empresaid
        /// </summary>
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        /// <summary>
        /// promocaocasadaid
        /// </summary>
        [JsonProperty("pr2")]
        public int PromocaoCasadaId { get; set; }

        /// <summary>
        /// produtoid
        /// </summary>
        [JsonProperty("pr3")]
        public int ProdutoId { get; set; }

        /// <summary>
        /// unidadeid
        /// </summary>
        [JsonProperty("pr4")]
        public string UnidadeId { get; set; }

        /// <summary>
        /// quantidade
        /// </summary>
        [JsonProperty("pr5")]
        public decimal Quantidade { get; set; }

        /// <summary>
        /// quantidademaxima
        /// </summary>
        [JsonProperty("pr6")]
        public decimal QuantidadeMaxima { get; set; }

        /// <summary>
        /// modalidadetipo
        /// </summary>
        [JsonProperty("pr7")]
        public short ModalidadeTipo { get; set; }

        /// <summary>
        /// modalidade
        /// </summary>
        [JsonProperty("pr8")]
        public decimal Modalidade { get; set; }

        /// <summary>
        /// permitedesconto
        /// </summary>
        [JsonProperty("pr9")]
        public short PermiteDesconto { get; set; }

        /// <summary>
        /// datainicial
        /// </summary>
        [JsonProperty("pr10")]
        public DateTime DataInicial { get; set; }

        /// <summary>
        /// datafinal
        /// </summary>
        [JsonProperty("pr11")]
        public DateTime DataFinal { get; set; }

        /// <summary>
        /// inativo
        /// </summary>
        [JsonProperty("pr12")]
        public short Inativo { get; set; }

    }
}
