using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// listarapidaitem
    /// </summary>
    [DataContract(Name = "listarapidaitem")]
    public class ListaRapidaItemModel
    {

        /// <summary>
        /// listarapidaid
        /// </summary>
        [JsonProperty("pr1")]
        public int ListaRapidaId { get; set; }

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
        /// descricao
        /// </summary>
        [JsonProperty("pr4")]
        public string Descricao { get; set; }

        /// <summary>
        /// sequencia
        /// </summary>
        [JsonProperty("pr5")]
        public short Sequencia { get; set; }

        /// <summary>
        /// imagem
        /// </summary>
        [JsonProperty("pr6")]
        public byte[] Imagem { get; set; }

    }
}
