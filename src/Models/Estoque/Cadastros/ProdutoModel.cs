/*
 * Holds a product's description and the ids it is filed under for JSON exchange; Json.NET reads
 * and writes each property under its pr key.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produto")]
    public class ProdutoModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string Descricao { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public int DepartamentoId { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public int GrupoId { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public int SubGrupoId { get; set; }
        /// <summary>
        /// UsoId is the only nullable id, so it can be null or absent. The other ints fall back to
        /// 0 when their key is missing.
        /// </summary>
        [JsonProperty(PropertyName = "pr6")]
        public int? UsoId { get; set; }
        [JsonProperty(PropertyName = "pr7")]
        public int MarcaId { get; set; }
        [JsonProperty(PropertyName = "pr8")]
        public short Inativo { get; set; }
        #endregion

        #region Construtor
        public ProdutoModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
