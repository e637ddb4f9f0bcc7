using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Cadastros
{
    /// <summary>
    /// Nome da tabela: receitaingrediente
    /// </summary>
    [DataContract (Name = "receitaingrediente")]
    public class ReceitaIngredienteModel
    {
        /// <summary>
        /// Nome da coluna: receitaid
        /// </summary>
        [JsonProperty("pr1")]
        public int ReceitaId { get; set; }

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
    }
}
