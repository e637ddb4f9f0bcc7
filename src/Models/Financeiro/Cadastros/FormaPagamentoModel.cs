/*
 * Holds one payment form as an id, a description and a short inactive flag; companies enable it
 * through FormaPagamentoEmpresaModel rows that carry the same id.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    /// <summary>
    /// Payment form.
    /// </summary>
    [DataContract(Name = "formapagamento")]
    public class FormaPagamentoModel
    {
        [JsonProperty("pr1")]
        public int FormaPagamentoId { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
