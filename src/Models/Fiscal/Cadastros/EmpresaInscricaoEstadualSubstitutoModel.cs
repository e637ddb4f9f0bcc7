/*
 * Holds one InscricaoEstadual for an EmpresaId and a UFId, with a CodigoReceita string and a short
 * Inativo, under JSON keys pr1 to pr5.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// UFId, InscricaoEstadual and CodigoReceita are strings, so they keep any leading zeros the
    /// JSON gives them.
    /// </summary>
    [DataContract(Name = "empresainscricaoestadualsubstituto")]
    public class EmpresaInscricaoEstadualSubstitutoModel
    {
        // EmpresaId 
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        // UFId 
        [JsonProperty("pr2")]
        public string UFId { get; set; }

        // InscricaoEstadual 
        [JsonProperty("pr3")]
        public string InscricaoEstadual { get; set; }

        // CodigoReceita
        [JsonProperty("pr4")]
        public string CodigoReceita { get; set; }

        // Inativo 
        [JsonProperty("pr5")]
        public short Inativo { get; set; }
    }
}
