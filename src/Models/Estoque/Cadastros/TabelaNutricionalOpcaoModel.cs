/*
 * Carries one value row of a nutrition table, linked by TabelaNutricionalId and told apart by
 * TabelaNutricionalOpcaoId, under JSON keys pr1 to pr3.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "tabelanutricionalopcao")]
    public class TabelaNutricionalOpcaoModel
    {
        #region Propriedades
        [JsonProperty("pr1")] public int TabelaNutricionalId { get; set; }
        [JsonProperty("pr2")] public int TabelaNutricionalOpcaoId { get; set; }
        [JsonProperty("pr3")] public string Valor { get; set; }
        #endregion
    }
}
