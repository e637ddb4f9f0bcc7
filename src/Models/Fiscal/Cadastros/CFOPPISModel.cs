/*
 * Holds one record tying a CFOPId to a PISId, with a short SemIncidencia and the NaturezaReceita
 * table and code, under JSON keys pr1 to pr5.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// Its keys and types match CFOPCofinsModel one for one, with PISId in place of CofinsId at
    /// pr3, so each type can parse the other's JSON without error.
    /// </summary>
    [DataContract(Name = "cfoppis")]
    public class CFOPPISModel
    {
        // CFOPId 
        [JsonProperty("pr1")]
        public string CFOPId { get; set; }

        // Sem Incidência 
        [JsonProperty("pr2")]
        public short SemIncidencia { get; set; }

        // PISId 
        [JsonProperty("pr3")]
        public string PISId { get; set; }

        // NaturezaReceitaTabelaId 
        [JsonProperty("pr4")]
        public int? NaturezaReceitaTabelaId { get; set; }

        // NaturezaReceitaCodigoId 
        [JsonProperty("pr5")]
        public string NaturezaReceitaCodigoId { get; set; }
    }
}
