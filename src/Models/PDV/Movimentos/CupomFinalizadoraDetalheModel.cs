/*
 * Carries the five shared coupon finalizadora values plus the ids at pr6 to pr10, each under a
 * short Json.NET key. The DataContract on the class means only JsonProperty-marked members are
 * serialized.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;


namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfinalizadoradetalhe")]
    public class CupomFinalizadoraDetalheModel 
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
        /// MovimentadorId and CartaoId are plain ints and come back as 0 when absent, while pr8 to
        /// pr10 stay null.
        /// </summary>
        [JsonProperty("pr6")] 
        public int MovimentadorId { get; set; }
        
        [JsonProperty("pr7")] 
        public int CartaoId { get; set; }
        
        [JsonProperty("pr8")] 
        public int? FormaPagamentoId { get; set; }
        
        [JsonProperty("pr9")] 
        public int? CondicaoPagamentoId { get; set; }
        
        [JsonProperty("pr10")] 
        public int? TipoCobrancaId { get; set; }
        
 
    }
}
