/*
 * Describes one ConsultaPreco entry by an int ConsultaPrecoId, Descricao, Referencia and a short
 * Inativo, under JSON keys pr1 to pr4.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros
{
    /// <summary>
    /// An absent pr1 reads as ConsultaPrecoId 0.
    /// </summary>
    [DataContract(Name = "consultapreco")]
    public class ConsultaPrecoModel
    {
        // ConsultaPrecoId 
        [JsonProperty("pr1")]
        public int ConsultaPrecoId { get; set; }
        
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
