/*
 * Holds one product's tax unit record as a plain data carrier with no behavior. Json.NET writes
 * each property under a short key, pr1 to pr8, so the wire format depends on those keys and not on
 * the property names.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadetributaria")]
    public class ProdutoUnidadeTributariaModel
    {
        #region Propriedades
        [JsonProperty("pr1")] public int ProdutoId { get; set; }
        [JsonProperty("pr2")] public string UnidadeId { get; set; }
        [JsonProperty("pr3")] public string UFId { get; set; }
        [JsonProperty("pr4")] public string UnidadeTributariaId { get; set; }
        [JsonProperty("pr5")] public decimal UnidadeQuantidade { get; set; }
        [JsonProperty("pr6")] public string EAN { get; set; }
        [JsonProperty("pr7")] public string CestId { get; set; }
        [JsonProperty("pr8")] public string RegimeEspecial { get; set; }
        #endregion
    }
}
