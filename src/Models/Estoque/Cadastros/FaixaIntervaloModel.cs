/*
 * One price interval within a band, identified by FaixaId plus FaixaIntervaloId, and serialized to
 * JSON under the keys pr1 to pr5.
 */
using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "faixaintervalo")]
    public class FaixaIntervaloModel
    {
        [JsonProperty(PropertyName = "pr1")]
        public int FaixaId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public int FaixaIntervaloId { get; set; }
        /// <summary>
        /// Decimal keeps amounts exact in base ten, so a value like 0.10 round-trips without binary
        /// rounding.
        /// </summary>
        [JsonProperty(PropertyName = "pr3")]
        public decimal Preco { get; set; }
        [JsonProperty(PropertyName = "pr4")]
        public decimal PrecoInicial { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public decimal PrecoFinal { get; set; }
    }
}
