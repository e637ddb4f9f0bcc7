/*
 * Carries a daily nutritional recommendation record as JSON, with keys pr1 to pr4 in place of the
 * property names.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "recomendacaonutricionaldiaria")]
    public class RecomendacaoNutricionalDiariaModel
    {
        #region Propriedades
        [JsonProperty("pr1")] public int RecomendacaoDiariaId { get; set; }
        [JsonProperty("pr2")] public string Descricao { get; set; }
        [JsonProperty("pr3")] public int CaloriaDiaria { get; set; }
        /// <summary>
        /// Inativo is a short and not a bool, so the JSON holds a number here.
        /// </summary>
        [JsonProperty("pr4")] public short Inativo { get; set; }
        #endregion
    }
}
