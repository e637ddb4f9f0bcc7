/*
 * Links one Pix charge setting to the financial account that receives it, using PixCobrancaId plus
 * the account's EmpresaId and ContaFinanceiraId pair.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    /// <summary>
    /// Financial account that receives a Pix charge.
    /// </summary>
    [DataContract(Name = "pixcobrancaconta")]
    public class PixCobrancaContaModel
    {
        [JsonProperty("pr1")]
        public int PixCobrancaId { get; set; }

        [JsonProperty("pr2")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr3")]
        public int ContaFinanceiraId { get; set; }
    }
}
