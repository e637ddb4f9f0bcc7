/*
 * Holds nine values keyed pr1 to pr9 for Json.NET: the four shared Cupom properties plus five
 * decimal amounts. No code here derives one amount from another; each is stored as sent.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomfimimpostoconsumidorforaestado")]
    public class CupomFimImpostoConsumidorForaEstadoModel
    {
        public CupomFimImpostoConsumidorForaEstadoModel()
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
        /// These are non-nullable decimals, so a missing key reads as 0m and can't be told apart
        /// from a real zero, while a JSON null throws.
        /// </summary>
        [JsonProperty("pr5")]
        public Decimal BaseCalculoICMS { get; set; }

        [JsonProperty("pr6")]
        public Decimal DestinoBaseCalculoICMS { get; set; }

        [JsonProperty("pr7")]
        public Decimal DestinoValorICMS { get; set; }

        [JsonProperty("pr8")]
        public Decimal DestinoBaseCalculoFundoCombatePobreza { get; set; }

        [JsonProperty("pr9")]
        public Decimal DestinoValorFundoCombatePobreza { get; set; }
    }
}
