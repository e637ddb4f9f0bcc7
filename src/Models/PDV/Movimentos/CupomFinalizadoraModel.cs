/*
 * Describes one finalizadora entry of a coupon, with its amounts and type codes, as Json.NET
 * properties keyed pr1 to pr17. The class-level DataContract makes serialization opt-in, so these
 * JsonProperty keys are the whole wire contract. Changing a key changes the JSON, while renaming a
 * property does not.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;


namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfinalizadora")]
    public class CupomFinalizadoraModel 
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
        public int FinalizadoraId { get; set; }
        
        [JsonProperty("pr7")] 
        public short Tipo { get; set; }
        
        [JsonProperty("pr8")] 
        public short TipoDocumentoEletronico { get; set; }
        
        /// <summary>
        /// The amounts pr9 to pr13 are decimal, so a JSON number such as 10.10 keeps its exact
        /// base-ten value instead of being rounded in binary. The class neither computes nor checks
        /// any relation between received, change, net, surcharge and discount values.
        /// </summary>
        [JsonProperty("pr9")] 
        public decimal ValorRecebido { get; set; }
        
        [JsonProperty("pr10")] 
        public decimal ValorTroco { get; set; }
        
        [JsonProperty("pr11")] 
        public decimal ValorLiquido { get; set; }
        
        [JsonProperty("pr12")] 
        public decimal ValorAcrescimo { get; set; }
        
        [JsonProperty("pr13")] 
        public decimal ValorDesconto { get; set; }
        
        [JsonProperty("pr14")] 
        public bool ValorTrocoContraVale { get; set; }
        
        [JsonProperty("pr15")] 
        public short SituacaoTipo { get; set; }
        
        [JsonProperty("pr16")] 
        public short FormaPagamentoFinalizadora { get; set; }
        
        [JsonProperty("pr17")] 
        public short FinalizadoraBeneficio { get; set; }
        
 
    }
}
