/*
 * Enables one payment form in one company. The key order puts FormaPagamentoId at pr1 and
 * EmpresaId at pr2, with a short inactive flag at pr3.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    /// <summary>
    /// Payment form enabled in a company.
    /// </summary>
    [DataContract(Name = "formapagamentoempresa")]
    public class FormaPagamentoEmpresaModel
    {
        [JsonProperty("pr1")]
        public int FormaPagamentoId { get; set; }

        [JsonProperty("pr2")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
