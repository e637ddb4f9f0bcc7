/*
 * Maps nine values to JSON keys pr1 to pr9. The class is marked [DataContract], so Json.NET
 * serializes only members that carry [JsonProperty] or [DataMember]; a new property without either
 * is silently left out of the JSON.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "abertura")]
    public class AberturaModel
    {
        public AberturaModel()
        {
        }

        [JsonProperty("pr1")]
        public Int32 EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public Int32 PDVId { get; set; }

        [JsonProperty("pr3")]
        public DateTime DataAbertura { get; set; }

        [JsonProperty("pr4")]
        public Int32 AberturaId { get; set; }

        /// <summary>
        /// Nullable, like pr6 and pr8, so a JSON null is accepted here. A null for a non-nullable
        /// key such as pr4 makes Json.NET throw.
        /// </summary>
        [JsonProperty("pr5")]
        public Nullable<Int32> FiscalMovimentadorId { get; set; }

        [JsonProperty("pr6")]
        public Nullable<Int32> OperadorMovimentadorId { get; set; }

        [JsonProperty("pr7")]
        public DateTime DataHoraInicio { get; set; }

        [JsonProperty("pr8")]
        public Nullable<DateTime> DataHoraFim { get; set; }

        [JsonProperty("pr9")]
        public Int16 Situacao { get; set; }
    }
}
