/*
 * Carries a nutrition table header record as JSON under keys pr1 to pr4.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "tabelanutricional")]
    public class TabelaNutricionalModel
    {
        #region Propriedades
        [JsonProperty("pr1")] public int TabelaNutricionalId { get; set; }
        [JsonProperty("pr2")] public string Descricao { get; set; }
        /// <summary>
        /// Nullable, so a table may have no daily recommendation; Json.NET writes null in that
        /// case.
        /// </summary>
        [JsonProperty("pr3")] public int? RecomendacaoDiariaId { get; set; }
        [JsonProperty("pr4")] public short Inativo { get; set; }
        #endregion
    }
}
