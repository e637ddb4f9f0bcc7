using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    /// <summary>
    /// Financial account of a company; BancoId is null when no bank is linked.
    /// </summary>
    [DataContract(Name = "contafinanceira")]
    public class ContaFinanceiraModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int ContaFinanceiraId { get; set; }

        [JsonProperty("pr3")]
        public string Descricao { get; set; }

        [JsonProperty("pr4")]
        public int? BancoId { get; set; }

        [JsonProperty("pr5")]
        public short Inativo { get; set; }
    }
}
