using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Cadastros
{
    /// <summary>
    /// Nome da tabela: listaexibicaoitem
    /// </summary>
    [DataContract (Name = "listaexibicaoitem")]
    public class ListaExibicaoItemModel
    {
        /// <summary>
        /// Nome da coluna: listaexibicaoid
        /// </summary>
        [JsonProperty("pr1")]
        public int ListaExibicaoId { get; set; }

        /// <summary>
        /// Nome da coluna: produtoid
        /// </summary>
        [JsonProperty("pr2")]
        public int ProdutoId { get; set; }

        /// <summary>
        /// Nome da coluna: unidadeid
        /// </summary>
        [JsonProperty("pr3")]
        public string UnidadeId { get; set; }

        /// <summary>
        /// Nome da coluna: sequencia
        /// </summary>
        [JsonProperty("pr4")]
        public short Sequencia { get; set; }

        /// <summary>
        /// Nome da coluna: inativo
        /// </summary>
        [JsonProperty("pr5")]
        public short Inativo { get; set; }

        /// <summary>
        /// Nome da coluna: descricao
        /// </summary>
        [JsonProperty("pr6")]
        public string Descricao { get; set; }
    }
}
