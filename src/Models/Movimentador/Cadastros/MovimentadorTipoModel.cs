using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Link between a customer or supplier and a person type.
    /// </summary>
    [DataContract(Name = "movimentadortipo")]
    public class MovimentadorTipoModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public int TipoPessoaId { get; set; }

        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
