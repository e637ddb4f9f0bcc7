/*
 * Holds one installment of a coupon finalizadora, identified by the shared pr1 to pr5 values plus
 * ParcelaId. Json.NET maps it with keys pr1 to pr8, under DataContract opt-in.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;


namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfinalizadoraparcela")]
    public class CupomFinalizadoraParcelaModel 
    {
        [JsonProperty("pr1")] 
        public int EmpresaId { get; set; }
        
        [JsonProperty("pr2")] 
        public DateTime DataCupomId { get; set; }
        
        [JsonProperty("pr3")] 
        public int PDVId { get; set; }
        
        [JsonProperty("pr4")] 
        public int CupomId { get; set; }
        
        [JsonProperty("pr5")] 
        public int CupomFinalizadoraId { get; set; }
        
        [JsonProperty("pr6")] 
        public int ParcelaId { get; set; }
        
        [JsonProperty("pr7")] 
        public decimal Valor { get; set; }
        
        /// <summary>
        /// Vencimento is nullable, so an installment without a due date serializes pr8 as null.
        /// </summary>
        [JsonProperty("pr8")] 
        public DateTime? Vencimento { get; set; }
        
 
    }
}
