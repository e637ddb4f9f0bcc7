/*
 * Pairs a short SituacaoTipo code with its description, written as pr1 and pr2; unlike the other
 * entries here, the key is a short rather than an int.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Type of situation.
    /// </summary>
    [DataContract(Name = "situacaotipo")]
    public class SituacaoTipoModel
    {
        [JsonProperty("pr1")]
        public short SituacaoTipo { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }
    }
}
