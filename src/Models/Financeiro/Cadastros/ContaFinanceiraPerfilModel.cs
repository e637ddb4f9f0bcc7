/*
 * Attaches a short Perfil code to one financial account. The account is found by EmpresaId and
 * ContaFinanceiraId, which use the same pr1 and pr2 keys as in ContaFinanceiraModel.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    /// <summary>
    /// Profile of a financial account.
    /// </summary>
    [DataContract(Name = "contafinanceiraperfil")]
    public class ContaFinanceiraPerfilModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int ContaFinanceiraId { get; set; }

        [JsonProperty("pr3")]
        public short Perfil { get; set; }
    }
}
