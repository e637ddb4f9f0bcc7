/*
 * Holds the Pix data of one coupon installment, keyed like the installment model by pr1 to pr6. It
 * adds charge, identifier and QR code fields up to pr12, all mapped by Json.NET JsonProperty keys
 * under DataContract opt-in.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;


namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfinalizadoraparcelapix")]
    public class CupomFinalizadoraParcelaPixModel 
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
        public int PixCobrancaId { get; set; }
        
        [JsonProperty("pr8")] 
        public string UUId { get; set; }
        
        [JsonProperty("pr9")] 
        public string TransacaoId { get; set; }
        
        [JsonProperty("pr10")] 
        public string QRCode { get; set; }
        
        /// <summary>
        /// Expira is a non-nullable DateTime, so an absent pr11 gives DateTime.MinValue, which
        /// compares as earlier than any current time.
        /// </summary>
        [JsonProperty("pr11")] 
        public DateTime Expira { get; set; }
        
        [JsonProperty("pr12")] 
        public string UniversalId { get; set; }
        
 
    }
}
