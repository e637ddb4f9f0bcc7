/*
 * Carries a usage record with an id, a description and an inactive flag, as JSON under keys pr1 to
 * pr3; only those keys appear on the wire.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "uso")]
    public class UsoModel
    {
        #region Propriedades
        [JsonProperty("pr1")] public int UsoId { get; set; }
        [JsonProperty("pr2")] public string Descricao { get; set; }
        [JsonProperty("pr3")] public short Inativo { get; set; }
        #endregion
    }
}
