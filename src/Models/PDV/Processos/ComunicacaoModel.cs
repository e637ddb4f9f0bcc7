/*
 * Holds three values, a company, a PDV and a timestamp, under JSON keys pr1 to pr3; a missing pr3
 * leaves DateTime.MinValue.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Processos
{
    [DataContract(Name = "comunicacao")]
    public class ComunicacaoModel
    {
        public ComunicacaoModel()
        {
        }

        [JsonProperty("pr1")]
        public Int32 EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public Int32 PDVId { get; set; }

        [JsonProperty("pr3")]
        public DateTime UltimaComunicacao { get; set; }
    }
}
