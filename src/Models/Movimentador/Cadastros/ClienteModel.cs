using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Marks a customer or supplier as a customer.
    /// </summary>
    [DataContract(Name = "cliente")]
    public class ClienteModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public short Inativo { get; set; }
    }
}
