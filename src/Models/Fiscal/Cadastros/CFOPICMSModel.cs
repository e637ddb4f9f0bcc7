/*
 * Holds one record tying a CFOPId to an ICMSId, with three short values (SemIncidencia,
 * CalcularDifal, CalcularFundoCombatePobreza), under JSON keys pr1 to pr5.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// The pr keys are numbered per class: pr3 is ICMSId here but CofinsId in CFOPCofinsModel, so
    /// JSON must be read into the matching type.
    /// </summary>
    [DataContract(Name = "cfopicms")]
    public class CFOPICMSModel
    {
        // CFOPId 
        [JsonProperty("pr1")]
        public string CFOPId { get; set; }

        // Sem Incidência 
        [JsonProperty("pr2")]
        public short SemIncidencia { get; set; }

        // ICMSId 
        [JsonProperty("pr3")]
        public string ICMSId { get; set; }

        // CalcularDifal 
        [JsonProperty("pr4")]
        public short CalcularDifal { get; set; }

        // CalcularFundoCombatePobreza 
        [JsonProperty("pr5")]
        public short CalcularFundoCombatePobreza { get; set; }
    }
}
