using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// promocaodescontoempresa
    /// </summary>
    public class PromocaoDescontoEmpresaModel
    {
        /// <summary>
        /// empresaid
        /// </summary>
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        /// <summary>
        /// promocaodescontoid
        /// </summary>
        [JsonProperty("pr2")]
        public int PromocaoDescontoId { get; set; }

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
        /// promocaodescontoitemid
        /// </summary>
        [JsonProperty("pr5")]
        public int PromocaoDescontoItemId { get; set; }

        /// <summary>
        /// modalidadetipo
        /// </summary>
        [JsonProperty("pr6")]
        public short ModalidadeTipo { get; set; }

        /// <summary>
        /// modalidade
        /// </summary>
        [JsonProperty("pr7")]
        public decimal Modalidade { get; set; }

        /// <summary>
        /// datainicial
        /// </summary>
        [JsonProperty("pr8")]
        public DateTime DataInicial { get; set; }

        /// <summary>
        /// datafinal
        /// </summary>
        [JsonProperty("pr9")]
        public DateTime DataFinal { get; set; }

        /// <summary>
        /// quantidade
        /// </summary>
        [JsonProperty("pr10")]
        public decimal Quantidade { get; set; }

        /// <summary>
        /// quantidademaxima
        /// </summary>
        [JsonProperty("pr11")]
        public decimal QuantidadeMaxima { get; set; }

        /// <summary>
        /// permitedesconto
        /// </summary>
        [JsonProperty("pr12")]
        public short PermiteDesconto { get; set; }

        /// <summary>
        /// inativo
        /// </summary>
        [JsonProperty("pr13")]
        public short Inativo { get; set; }
    }
}
