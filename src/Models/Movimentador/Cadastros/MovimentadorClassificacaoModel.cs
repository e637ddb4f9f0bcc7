/*
 * Links a customer or supplier to a classification by two ids, MovimentadorId and ClassificacaoId,
 * under pr1 and pr2, and carries no other data.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Classification of a customer or supplier.
    /// </summary>
    [DataContract(Name = "movimentadorclassificacao")]
    public class MovimentadorClassificacaoModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public int ClassificacaoId { get; set; }
    }
}
