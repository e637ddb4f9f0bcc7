/*
 * Holds the Pix payment identifiers of a coupon finalizadora: the shared pr1 to pr5 values plus
 * five strings, pr6 to pr10. Json.NET maps them by their JsonProperty keys under DataContract
 * opt-in.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;


namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfinalizadorapixpagamento")]
    public class CupomFinalizadoraPixPagamentoModel 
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
        /// These Pagamento-prefixed fields parallel the Devolucao-prefixed ones of the refund
        /// model, but they sit at pr6 to pr10 here and at pr8 to pr12 there, so the keys are not
        /// interchangeable.
        /// </summary>
        [JsonProperty("pr6")] 
        public string PagamentoTransacaoId { get; set; }
        
        [JsonProperty("pr7")] 
        public string PagamentoUniversalId { get; set; }
        
        [JsonProperty("pr8")] 
        public string PagamentoAutorizacao { get; set; }
        
        [JsonProperty("pr9")] 
        public string PagamentoNumeroSequencialUnicoSITEF { get; set; }
        
        [JsonProperty("pr10")] 
        public string PagamentoNumeroSequencialUnicoHOST { get; set; }
        
 
    }
}
