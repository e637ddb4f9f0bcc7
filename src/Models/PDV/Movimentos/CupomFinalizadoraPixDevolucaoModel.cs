/*
 * Holds the Pix refund record of a coupon finalizadora: the shared pr1 to pr5 values followed by
 * refund identifiers pr6 to pr12, all strings. Json.NET maps them through their JsonProperty keys,
 * and under the class DataContract these are the only members serialized.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;


namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfinalizadorapixdevolucao")]
    public class CupomFinalizadoraPixDevolucaoModel 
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
        public string DevolucaoUUId { get; set; }
        
        /// <summary>
        /// DevolucaoMotivoId is a string despite its Id suffix, and stays null when pr7 is absent.
        /// </summary>
        [JsonProperty("pr7")] 
        public string DevolucaoMotivoId { get; set; }
        
        [JsonProperty("pr8")] 
        public string DevolucaoTransacaoId { get; set; }
        
        [JsonProperty("pr9")] 
        public string DevolucaoUniversalId { get; set; }
        
        [JsonProperty("pr10")] 
        public string DevolucaoAutorizacao { get; set; }
        
        [JsonProperty("pr11")] 
        public string DevolucaoNumeroSequencialUnicoSITEF { get; set; }
        
        [JsonProperty("pr12")] 
        public string DevolucaoNumeroSequencialUnicoHOST { get; set; }
        
 
    }
}
