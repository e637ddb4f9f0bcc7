/*
 * Carries one option value of a daily nutritional recommendation, linked to its parent by
 * RecomendacaoDiariaId and serialized under keys pr1 to pr3.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "recomendacaonutricionaldiaria")]
    public class RecomendacaoNutricionalDiariaOpcaoModel
    {
        #region Propriedades
        [JsonProperty("pr1")] public int RecomendacaoDiariaId { get; set; }
        [JsonProperty("pr2")] public int RecomendacaoDiariaOpcaoId { get; set; }
        [JsonProperty("pr3")] public string Valor { get; set; }
        #endregion
    }
}
