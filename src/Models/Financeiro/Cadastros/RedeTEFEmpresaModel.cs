/*
 * Enables one TEF network in one company. Unlike the payment form link, EmpresaId comes first at
 * pr1 and the network id sits at pr2.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    /// <summary>
    /// TEF network enabled in a company.
    /// </summary>
    [DataContract(Name = "redetefempresa")]
    public class RedeTEFEmpresaModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int RedeTEFId { get; set; }

        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
