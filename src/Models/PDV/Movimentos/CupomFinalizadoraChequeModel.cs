/*
 * Holds the cheque record of a coupon finalizadora, serialized by Json.NET under keys pr1 to pr17.
 * The DataContract attribute puts Json.NET in opt-in mode, so each property needs its JsonProperty
 * to be written or read.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;


namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfinalizadoracheque")]
    public class CupomFinalizadoraChequeModel 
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
        
        /// <summary>
        /// TipoPessoa is a plain short, so a missing pr6 reads as 0 and cannot be told apart from a
        /// 0 that was sent.
        /// </summary>
        [JsonProperty("pr6")] 
        public short TipoPessoa { get; set; }
        
        [JsonProperty("pr7")] 
        public string Documento { get; set; }
        
        [JsonProperty("pr8")] 
        public string Nome { get; set; }
        
        [JsonProperty("pr9")] 
        public string Comp { get; set; }
        
        /// <summary>
        /// From pr10 on, every field is nullable or a string. A cheque sent without bank or date
        /// details therefore still round-trips, with JSON nulls.
        /// </summary>
        [JsonProperty("pr10")] 
        public int? BancoId { get; set; }
        
        [JsonProperty("pr11")] 
        public string Agencia { get; set; }
        
        [JsonProperty("pr12")] 
        public string AgenciaDigitoVerificador { get; set; }
        
        [JsonProperty("pr13")] 
        public string Conta { get; set; }
        
        [JsonProperty("pr14")] 
        public string ContaDigitoVerificador { get; set; }
        
        [JsonProperty("pr15")] 
        public int? Cheque { get; set; }
        
        [JsonProperty("pr16")] 
        public DateTime? Emissao { get; set; }
        
        [JsonProperty("pr17")] 
        public DateTime? Vencimento { get; set; }
        
 
    }
}
