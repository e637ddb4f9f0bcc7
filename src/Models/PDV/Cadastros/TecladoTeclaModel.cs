using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// tecladotecla
    /// </summary>
    [DataContract(Name = "tecladotecla")]
    public class TecladoTeclaModel
    {

        /// <summary>
        /// tecladoid
        /// </summary>
        [JsonProperty("pr1")]
        public int TecladoId { get; set; }

        /// <summary>
        /// tecla
        /// </summary>
        [JsonProperty("pr2")]
        public int TeclaId { get; set; }

        /// <summary>
        /// tipo
        /// </summary>
        [JsonProperty("pr3")]
        public short Tipo { get; set; }

        /// <summary>
        /// funcaoid
        /// </summary>
        [JsonProperty("pr4")]
        public int? FuncaoId { get; set; }

        /// <summary>
        /// finalizadoraid
        /// </summary>
        [JsonProperty("pr5")]
        public int? FinalizadoraId { get; set; }

        /// <summary>
        /// produtoid
        /// </summary>
        [JsonProperty("pr6")]
        public int? ProdutoId { get; set; }

        /// <summary>
        /// imagem
        /// </summary>
        [JsonProperty("pr7")]
        public byte[] Imagem { get; set; }

        /// <summary>
        /// imagemtamanho
        /// </summary>
        [JsonProperty("pr8")]
        public int? ImagemTamanho { get; set; }

        /// <summary>
        /// cor
        /// </summary>
        [JsonProperty("pr9")]
        public string Cor { get; set; }

    }
}
