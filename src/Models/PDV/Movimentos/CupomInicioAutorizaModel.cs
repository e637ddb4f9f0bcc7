/*
 * Holds an authorization entry for a coupon: the four coupon values, AutorizaId, the operator, a
 * timestamp, FuncaoId and a note. These are mapped by Json.NET keys pr1 to pr9 under DataContract
 * opt-in.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;


namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupominicioautoriza")]
    public class CupomInicioAutorizaModel 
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
        public int AutorizaId { get; set; }
        
        [JsonProperty("pr6")] 
        public int OperadorMovimentadorId { get; set; }
        
        /// <summary>
        /// DataHora is non-nullable, so a missing pr7 becomes DateTime.MinValue.
        /// </summary>
        [JsonProperty("pr7")] 
        public DateTime DataHora { get; set; }
        
        [JsonProperty("pr8")] 
        public int FuncaoId { get; set; }
        
        [JsonProperty("pr9")] 
        public string Observacao { get; set; }
        
 
    }
}
