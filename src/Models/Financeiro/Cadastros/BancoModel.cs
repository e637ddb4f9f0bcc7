/*
 * Holds one bank as an id, a description and a short inactive flag under keys pr1 to pr3;
 * ContaFinanceiraModel points to it through a nullable BancoId.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    /// <summary>
    /// Bank.
    /// </summary>
    [DataContract(Name = "banco")]
    public class BancoModel
    {
        [JsonProperty("pr1")]
        public int BancoId { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
