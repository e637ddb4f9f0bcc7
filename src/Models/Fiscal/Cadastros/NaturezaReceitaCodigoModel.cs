/*
 * Holds one NaturezaReceita code within a table, identified by the int table id together with the
 * string code id. The COFINS models refer to it by the same two names.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "naturezareceitacodigo")]
    public class NaturezaReceitaCodigoModel
    {
        [JsonProperty("pr1")]
        public int NaturezaReceitaTabelaId { get; set; }
        [JsonProperty("pr2")]
        public string NaturezaReceitaCodigoId { get; set; }
        [JsonProperty("pr3")]
        public string Descricao { get; set; }
        [JsonProperty("pr4")]
        public short Inativo { get; set; }
    }
}
