/*
 * Holds ten values keyed pr1 to pr10 for Json.NET: the four shared Cupom properties,
 * CupomFinalizadoraId at pr5, then the same five fields as CupomFimAutorizaModel, each one key
 * later.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfinalizadoraautoriza")]
    public class CupomFinalizadoraAutorizaModel
    {
        public CupomFinalizadoraAutorizaModel()
        {
        }

        [JsonProperty("pr1")]
        public Int32 EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public DateTime DataCupomId { get; set; }

        [JsonProperty("pr3")]
        public Int32 PDVId { get; set; }

        [JsonProperty("pr4")]
        public Int32 CupomId { get; set; }

        /// <summary>
        /// Putting this field at pr5 pushes every later key up by one. JSON written for
        /// CupomFimAutorizaModel would therefore put its AutorizaId value into this property.
        /// </summary>
        [JsonProperty("pr5")]
        public Int32 CupomFinalizadoraId { get; set; }

        [JsonProperty("pr6")]
        public Int32 AutorizaId { get; set; }

        [JsonProperty("pr7")]
        public Int32 OperadorMovimentadorId { get; set; }

        [JsonProperty("pr8")]
        public DateTime DataHora { get; set; }

        [JsonProperty("pr9")]
        public Int32 FuncaoId { get; set; }

        [JsonProperty("pr10")]
        public String Observacao { get; set; }
    }
}
