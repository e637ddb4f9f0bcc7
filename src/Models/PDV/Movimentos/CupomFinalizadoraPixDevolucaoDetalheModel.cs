/*
 * Carries the transaction detail of a Pix refund on a coupon finalizadora. After the shared pr1 to
 * pr5 values, it repeats key for key and type for type the pr6 to pr27 layout of the card model
 * and of the Pix payment detail model, so the same JSON shape is read for each. Json.NET maps each
 * property by its JsonProperty key. The DataContract attribute makes that mapping opt-in, so a
 * property without a key is ignored.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;


namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfinalizadorapixdevolucaodetalhe")]
    public class CupomFinalizadoraPixDevolucaoDetalheModel 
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
        public int? NumeroParcela { get; set; }
        
        [JsonProperty("pr7")] 
        public string NumeroSequencialUnico { get; set; }
        
        [JsonProperty("pr8")] 
        public string Autorizacao { get; set; }
        
        /// <summary>
        /// CodigoResposta is a nullable int, while CodigoRetornoTransacao at pr22 is a string, so a
        /// numeric response code and a textual return code travel in separate keys.
        /// </summary>
        [JsonProperty("pr9")] 
        public int? CodigoResposta { get; set; }
        
        [JsonProperty("pr10")] 
        public string ConfirmacaoDados { get; set; }
        
        [JsonProperty("pr11")] 
        public string CodigoTransacao { get; set; }
        
        [JsonProperty("pr12")] 
        public string TipoParcelamento { get; set; }
        
        [JsonProperty("pr13")] 
        public string RedeAutorizadora { get; set; }
        
        [JsonProperty("pr14")] 
        public string Bandeira { get; set; }
        
        [JsonProperty("pr15")] 
        public string NumeroSequencialUnicoSITEF { get; set; }
        
        [JsonProperty("pr16")] 
        public string NumeroSequencialUnicoHOST { get; set; }
        
        [JsonProperty("pr17")] 
        public string CodigoAutorizacao { get; set; }
        
        [JsonProperty("pr18")] 
        public string Slip { get; set; }
        
        [JsonProperty("pr19")] 
        public string SlipPDV { get; set; }
        
        [JsonProperty("pr20")] 
        public string NomeInstituicao { get; set; }
        
        [JsonProperty("pr21")] 
        public string ModalidadePagamento { get; set; }
        
        [JsonProperty("pr22")] 
        public string CodigoRetornoTransacao { get; set; }
        
        [JsonProperty("pr23")] 
        public string CodigoAid { get; set; }
        
        [JsonProperty("pr24")] 
        public string CodigoARQC { get; set; }
        
        [JsonProperty("pr25")] 
        public string CodigoEstabelecimento { get; set; }
        
        /// <summary>
        /// DataHoraTransacao is the only non-nullable value after pr5. A missing pr26 becomes
        /// DateTime.MinValue, and a JSON null there throws during deserialization.
        /// </summary>
        [JsonProperty("pr26")] 
        public DateTime DataHoraTransacao { get; set; }
        
        [JsonProperty("pr27")] 
        public string DumpTransacao { get; set; }
        
 
    }
}
