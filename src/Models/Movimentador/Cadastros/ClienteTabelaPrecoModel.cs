using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Price table used for a customer in a company.
    /// </summary>
    [DataContract(Name = "clientetabelapreco")]
    public class ClienteTabelaPrecoModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr3")]
        public int TabelaPrecoId { get; set; }
    }
}
