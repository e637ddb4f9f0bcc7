/*
 * Band header record with a description and an Inativo flag held as a short; FaixaIntervaloModel
 * rows carry the same FaixaId.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "faixa")]
    public class FaixaModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int FaixaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string Descricao { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public short Inativo { get; set; }
    }
}
