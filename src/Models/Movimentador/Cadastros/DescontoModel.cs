/*
 * Describes one discount, with its percentage as a decimal under pr3. Customers get it through
 * ClienteDescontoModel rows that carry the same DescontoId.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Discount given as a percentage.
    /// </summary>
    [DataContract(Name = "desconto")]
    public class DescontoModel
    {
        [JsonProperty("pr1")]
        public int DescontoId { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public decimal Percentual { get; set; }

        [JsonProperty("pr4")]
        public short Inativo { get; set; }
    }
}
