using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Credit limit of a customer by limit type.
    /// </summary>
    [DataContract(Name = "limitecredito")]
    public class LimiteCreditoModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public short LimiteCreditoTipo { get; set; }

        [JsonProperty("pr3")]
        public decimal Valor { get; set; }
    }
}
