using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Discount given to a customer in a company.
    /// </summary>
    [DataContract(Name = "clientedesconto")]
    public class ClienteDescontoModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr3")]
        public int DescontoId { get; set; }
    }
}
