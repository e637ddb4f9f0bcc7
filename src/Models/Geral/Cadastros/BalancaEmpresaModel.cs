/*
 * Holds the settings of one BalancaId for one EmpresaId: short TipoBalanca and TipoDestino codes,
 * local and remote Pasta strings, two short Exportar values and Inativo, under JSON keys pr1 to
 * pr9.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros
{
    /// <summary>
    /// Its layout matches ConsultaPrecoEmpresaModel up to pr6, but the two Exportar values push
    /// Inativo to pr9 here against pr7 there, so the same key number means different fields.
    /// </summary>
    [DataContract(Name = "balancaempresa")]
    public class BalancaEmpresaModel
    {
        // EmpresaId 
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }
        
        // BalancaId 
        [JsonProperty("pr2")]
        public int BalancaId { get; set; }
        
        // Tipo Balanca 
        [JsonProperty("pr3")]
        public short TipoBalanca { get; set; }
        
        // Tipo Destino 
        [JsonProperty("pr4")]
        public short TipoDestino { get; set; }
        
        // Destino Local - Pasta 
        [JsonProperty("pr5")]
        public string DestinoLocalPasta { get; set; }
        
        // Destino Remoto - Pasta 
        [JsonProperty("pr6")]
        public string DestinoRemotoPasta { get; set; }
        
        // Exportar Tabela Nutricional 
        [JsonProperty("pr7")]
        public short ExportarTabelaNutricional { get; set; }
        
        // Exportar Departamento 
        [JsonProperty("pr8")]
        public short ExportarDepartamento { get; set; }
        
        // Inativo 
        [JsonProperty("pr9")]
        public short Inativo { get; set; }
    }
}
