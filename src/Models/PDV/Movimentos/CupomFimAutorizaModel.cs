/*
 * Holds nine values keyed pr1 to pr9 for Json.NET, with the same first four properties as the
 * other Cupom models.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfimautoriza")]
    public class CupomFimAutorizaModel
    {
        public CupomFimAutorizaModel()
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

        [JsonProperty("pr5")]
        public Int32 AutorizaId { get; set; }

        [JsonProperty("pr6")]
        public Int32 OperadorMovimentadorId { get; set; }

        [JsonProperty("pr7")]
        public DateTime DataHora { get; set; }

        /// <summary>
        /// FuncaoId and Observacao use pr8 and pr9 here but pr7 and pr8 in AberturaAutorizaModel,
        /// because DataHora takes pr7.
        /// </summary>
        [JsonProperty("pr8")]
        public Int32 FuncaoId { get; set; }

        [JsonProperty("pr9")]
        public String Observacao { get; set; }
    }
}
