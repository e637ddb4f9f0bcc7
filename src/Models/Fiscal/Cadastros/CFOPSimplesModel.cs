/*
 * Holds one record tying a CFOPId to a SimplesId, with a short SemIncidencia, under JSON keys pr1
 * to pr3.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// An absent key is not an error: CFOPId and SimplesId stay null and SemIncidencia stays 0.
    /// </summary>
    [DataContract(Name = "cfopsimples")]
    public class CFOPSimplesModel
    {
        // CFOPId 
        [JsonProperty("pr1")]
        public string CFOPId { get; set; }

        // Sem Incidência 
        [JsonProperty("pr2")]
        public short SemIncidencia { get; set; }

        // SimplesId 
        [JsonProperty("pr3")]
        public string SimplesId { get; set; }
    }
}
