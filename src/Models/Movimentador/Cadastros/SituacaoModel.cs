/*
 * Holds one situation entry whose SituacaoTipo is a short, the same type as the key of
 * SituacaoTipoModel; the four properties are written as pr1 to pr4.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Situation a customer can be in.
    /// </summary>
    [DataContract(Name = "situacao")]
    public class SituacaoModel
    {
        [JsonProperty("pr1")]
        public int SituacaoId { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public short SituacaoTipo { get; set; }

        [JsonProperty("pr4")]
        public short Inativo { get; set; }
    }
}
