/*
 * Holds one Registro string for an EmpresaId, with a short Tipo and an int Ordem, under JSON keys
 * pr1 to pr4.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// Ordem is only carried here; the class does not sort by it.
    /// </summary>
    [DataContract(Name = "empresaatividadeeconomica")]
    public class EmpresaAtividadeEconomicaModel
    {
        // EmpresaId 
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        // Tipo 
        [JsonProperty("pr2")]
        public short Tipo { get; set; }

        // Registro 
        [JsonProperty("pr3")]
        public string Registro { get; set; }

        // Ordem 
        [JsonProperty("pr4")]
        public int Ordem { get; set; }
    }
}
