/*
 * Holds one NaturezaReceita table, whose numeric id NaturezaReceitaCodigoModel repeats, along with
 * a description and an Inativo short.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "naturezareceitatabela")]
    public class NaturezaReceitaTabelaModel
    {
        [JsonProperty("pr1")]
        public int NaturezaReceitaTabelaId { get; set; }
        [JsonProperty("pr2")]
        public string Descricao { get; set; }
        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
