/*
 * Holds the fiscal document data of a coupon. It is keyed by the four coupon values pr1 to pr4
 * plus CupomFiscalId rather than a finalizadora id, with Json.NET keys up to pr13 under
 * DataContract opt-in.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;


namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfiscal")]
    public class CupomFiscalModel 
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
        public int CupomFiscalId { get; set; }
        
        [JsonProperty("pr6")] 
        public string ModeloId { get; set; }
        
        [JsonProperty("pr7")] 
        public string SerieId { get; set; }
        
        /// <summary>
        /// NumeroNotaFiscal is a non-nullable int, so a document sent without a number reads as 0,
        /// while DataFiscal at pr10 may be null.
        /// </summary>
        [JsonProperty("pr8")] 
        public int NumeroNotaFiscal { get; set; }
        
        [JsonProperty("pr9")] 
        public string ChaveDocumentoEletronico { get; set; }
        
        [JsonProperty("pr10")] 
        public DateTime? DataFiscal { get; set; }
        
        [JsonProperty("pr11")] 
        public short SituacaoDocumento { get; set; }
        
        [JsonProperty("pr12")] 
        public bool ConsumidorFinal { get; set; }
        
        [JsonProperty("pr13")] 
        public short IndicadorPresenca { get; set; }
        
 
    }
}
