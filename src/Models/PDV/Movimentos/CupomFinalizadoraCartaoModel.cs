/*
 * Carries one card record of a coupon finalizadora as flat properties that Json.NET reads and
 * writes under the short keys pr1 to pr35. The DataContract attribute on the class switches
 * Json.NET to opt-in mode, so only members marked with JsonProperty or DataMember take part. A new
 * property added without one is silently left out of the JSON. There is no method or state here:
 * callers set properties and hand the object to a serializer.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;


namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfinalizadoracartao")]
    public class CupomFinalizadoraCartaoModel 
    {
        /// <summary>
        /// The keys pr1 to pr5 recur with the same names and types in the other finalizadora models
        /// of this folder, so a card record can be lined up with its finalizadora by these five
        /// values.
        /// </summary>
        [JsonProperty("pr1")] 
        public int EmpresaId { get; set; }
        
        /// <summary>
        /// This DateTime is not nullable, so if pr2 is missing from incoming JSON it stays
        /// DateTime.MinValue, and a JSON null here makes Json.NET throw while deserializing.
        /// </summary>
        [JsonProperty("pr2")] 
        public DateTime DataCupomId { get; set; }
        
        [JsonProperty("pr3")] 
        public int PDVId { get; set; }
        
        [JsonProperty("pr4")] 
        public int CupomId { get; set; }
        
        [JsonProperty("pr5")] 
        public int CupomFinalizadoraId { get; set; }
        
        /// <summary>
        /// Nullable ints such as pr6 accept JSON null and write null back, while the plain int keys
        /// above come back as 0 when absent.
        /// </summary>
        [JsonProperty("pr6")] 
        public int? NumeroParcela { get; set; }
        
        [JsonProperty("pr7")] 
        public string NumeroSequencialUnico { get; set; }
        
        [JsonProperty("pr8")] 
        public string Autorizacao { get; set; }
        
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
        /// This is also a non-nullable DateTime, so an absent pr26 leaves DateTime.MinValue rather
        /// than null.
        /// </summary>
        [JsonProperty("pr26")] 
        public DateTime DataHoraTransacao { get; set; }
        
        [JsonProperty("pr27")] 
        public string DumpTransacao { get; set; }
        
        [JsonProperty("pr28")] 
        public int? Bin { get; set; }
        
        [JsonProperty("pr29")] 
        public string CartaoMascarado { get; set; }
        
        [JsonProperty("pr30")] 
        public int? UltimosDigitosCartao { get; set; }
        
        [JsonProperty("pr31")] 
        public int? TransacaoMovimentadorId { get; set; }
        
        [JsonProperty("pr32")] 
        public int? PagamentoMovimentadorId { get; set; }
        
        [JsonProperty("pr33")] 
        public int? BeneficiarioMovimentadorId { get; set; }
        
        [JsonProperty("pr34")] 
        public int? TerminalTEFId { get; set; }
        
        [JsonProperty("pr35")] 
        public short DestinoTransacaoTipo { get; set; }
        
 
    }
}
