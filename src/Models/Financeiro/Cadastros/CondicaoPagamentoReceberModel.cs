/*
 * Enables one payment condition for one company through the pair CondicaoPagamentoId and EmpresaId
 * under pr1 and pr2, with a short inactive flag under pr3.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    /// <summary>
    /// Payment condition enabled for receivables in a company.
    /// </summary>
    [DataContract(Name = "condicaopagamentoreceber")]
    public class CondicaoPagamentoReceberModel
    {
        [JsonProperty("pr1")]
        public int CondicaoPagamentoId { get; set; }

        [JsonProperty("pr2")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
