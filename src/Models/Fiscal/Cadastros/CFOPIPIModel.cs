/*
 * Holds one record tying a CFOPId to an IPIId, with a short SemIncidencia, under JSON keys pr1 to
 * pr3; CFOPSimplesModel has the same shape with SimplesId at pr3.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "cfopipi")]
    public class CFOPIPIModel
    {
        // CFOPId 
        [JsonProperty("pr1")]
        public string CFOPId { get; set; }

        // Sem Incidência 
        [JsonProperty("pr2")]
        public short SemIncidencia { get; set; }

        // IPIId 
        [JsonProperty("pr3")]
        public string IPIId { get; set; }
    }
}
