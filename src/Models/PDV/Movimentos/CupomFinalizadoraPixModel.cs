/*
 * Holds the Pix record of a coupon finalizadora: its destination and situation codes, its Pix
 * identifiers and optional movimentador and terminal ids. These sit under Json.NET keys pr1 to
 * pr14, with DataContract opt-in.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;


namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfinalizadorapix")]
    public class CupomFinalizadoraPixModel 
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
        /// pr6 and pr7 are plain shorts, so when missing they read as 0, the same as a 0 that was
        /// sent.
        /// </summary>
        [JsonProperty("pr6")] 
        public short DestinoTransacaoTipo { get; set; }
        
        [JsonProperty("pr7")] 
        public short SituacaoTipo { get; set; }
        
        [JsonProperty("pr8")] 
        public string UUId { get; set; }
        
        [JsonProperty("pr9")] 
        public string TransacaoId { get; set; }
        
        [JsonProperty("pr10")] 
        public string UniversalId { get; set; }
        
        /// <summary>
        /// These four nullable ids match by name and type pr31 to pr34 of the card model but sit
        /// under different keys, so values copied between the two models must be mapped by
        /// property, not by key.
        /// </summary>
        [JsonProperty("pr11")] 
        public int? TransacaoMovimentadorId { get; set; }
        
        [JsonProperty("pr12")] 
        public int? PagamentoMovimentadorId { get; set; }
        
        [JsonProperty("pr13")] 
        public int? BeneficiarioMovimentadorId { get; set; }
        
        [JsonProperty("pr14")] 
        public int? TerminalTEFId { get; set; }
        
 
    }
}
