/*
 * Links one FinalizadoraId of an EmpresaId to one FormaId, with a short Inativo value. The key
 * order differs from sibling models: pr1 here is FinalizadoraId and pr2 is EmpresaId.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "finalizadoraformapagamento")]
    public class FinalizadoraFormaPagamentoModel
    {
        [JsonProperty("pr1")]
        public int FinalizadoraId { get; set; }

        [JsonProperty("pr2")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr3")]
        public int FormaId { get; set; }

        [JsonProperty("pr4")]
        public short Inativo { get; set; }

    }
}
