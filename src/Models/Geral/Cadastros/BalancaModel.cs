/*
 * Describes one balanca entry by an int BalancaId, Descricao, Referencia and a short Inativo,
 * under JSON keys pr1 to pr4, the same layout as ConsultaPrecoModel.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros
{
    [DataContract(Name = "balanca")]
    public class BalancaModel
    {
        // Balanca Id 
        [JsonProperty("pr1")]
        public int BalancaId { get; set; }
        
        // Descrição 
        [JsonProperty("pr2")]
        public string Descricao { get; set; }
        
        // Referência 
        [JsonProperty("pr3")]
        public string Referencia { get; set; }
        
        // Inativo 
        [JsonProperty("pr4")]
        public short Inativo { get; set; }
    }
}
