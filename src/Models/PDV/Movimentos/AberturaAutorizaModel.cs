/*
 * Carries one record of eight values between C# and JSON, each property bound to a numbered key
 * pr1 to pr8. The first four properties and keys match those of AberturaModel.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "aberturaautoriza")]
    public class AberturaAutorizaModel
    {
        /// <summary>
        /// Json.NET builds an instance through this parameterless constructor, then sets each
        /// property from its key.
        /// </summary>
        public AberturaAutorizaModel()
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

        [JsonProperty("pr5")]
        public Int32 AutorizaId { get; set; }

        [JsonProperty("pr6")]
        public Int32 OperadorMovimentadorId { get; set; }

        [JsonProperty("pr7")]
        public Int32 FuncaoId { get; set; }

        [JsonProperty("pr8")]
        public String Observacao { get; set; }
    }
}
