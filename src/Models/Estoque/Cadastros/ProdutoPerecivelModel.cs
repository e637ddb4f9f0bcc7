/*
 * Holds temperature bounds, text fields and a day count for one ProdutoId, exchanged as JSON under
 * short pr keys.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtoperecivel")]
    public class ProdutoPerecivelModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        /// <summary>
        /// Both temperature bounds are nullable, and nothing here compares TemperaturaMinima with
        /// TemperaturaMaxima, so each is stored exactly as sent.
        /// </summary>
        [JsonProperty(PropertyName = "pr2")]
        public int? TemperaturaMinima { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public int? TemperaturaMaxima { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public string Ingredientes { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public int ValidadeDias { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public string Conservar { get; set; }
        #endregion

        #region Construtor
        public ProdutoPerecivelModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
