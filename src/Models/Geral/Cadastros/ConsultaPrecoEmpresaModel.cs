/*
 * Holds the settings of one ConsultaPrecoId for one EmpresaId: short TipoConsultaPreco and
 * TipoDestino codes, DestinoLocalPasta and DestinoRemotoPasta strings and Inativo, under JSON keys
 * pr1 to pr7.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros
{
    /// <summary>
    /// The two Pasta strings are plain values: the class does not check which one TipoDestino
    /// selects, and either stays null when absent.
    /// </summary>
    [DataContract(Name = "consultaprecoempresa")]
    public class ConsultaPrecoEmpresaModel
    {
        // EmpresaId 
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }
        
        // ConsultaPrecoId 
        [JsonProperty("pr2")]
        public int ConsultaPrecoId { get; set; }
        
        // TipoConsultaPreco 
        [JsonProperty("pr3")]
        public short TipoConsultaPreco { get; set; }
        
        // TipoDestino 
        [JsonProperty("pr4")]
        public short TipoDestino { get; set; }
        
        // Destino Local - Pasta 
        [JsonProperty("pr5")]
        public string DestinoLocalPasta { get; set; }
        
        // Destino Remoto - Pasta 
        [JsonProperty("pr6")]
        public string DestinoRemotoPasta { get; set; }
        
        // Inativo 
        [JsonProperty("pr7")]
        public short Inativo { get; set; }
    }
}
