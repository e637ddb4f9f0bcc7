/*
 * Holds one record tying a CFOPId to a CofinsId, with a short SemIncidencia and the
 * NaturezaReceita table and code, exchanged as JSON under the keys pr1 to pr5.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// Only pr4 is nullable, so an absent pr4 stays null, while an absent pr2 reads as 0.
    /// </summary>
    [DataContract(Name = "cfopcofins")]
    public class CFOPCofinsModel
    {
        // CFOPId 
        [JsonProperty("pr1")]
        public string CFOPId { get; set; }

        // Sem Incidência 
        [JsonProperty("pr2")]
        public short SemIncidencia { get; set; }

        // CofinsId 
        [JsonProperty("pr3")]
        public string CofinsId { get; set; }

        // NaturezaReceitaTabelaId 
        [JsonProperty("pr4")]
        public int? NaturezaReceitaTabelaId { get; set; }

        // NaturezaReceitaCodigoId 
        [JsonProperty("pr5")]
        public string NaturezaReceitaCodigoId { get; set; }
    }
}
