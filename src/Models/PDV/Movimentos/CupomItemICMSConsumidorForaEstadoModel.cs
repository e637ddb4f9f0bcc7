/*
 * Holds one item's ICMS figures for a consumer outside the state. These are a base; the
 * destination's base, rate and value; the same three for the FundoCombatePobreza portion;
 * ValorFiscal; and the interstate rate. It is a plain Json.NET carrier with keys pr1 to pr14. No
 * member links the rates to the values, so changing one leaves the others as they were.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomitemicmsconsumidorforaestado")]
    public class CupomItemICMSConsumidorForaEstadoModel
    {
        #region Construtores
        public CupomItemICMSConsumidorForaEstadoModel()
        {
        }
        #endregion

        #region Propriedades
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public DateTime DataCupomId { get; set; }

        [JsonProperty("pr3")]
        public int PDVId { get; set; }

        [JsonProperty("pr4")]
        public int CupomId { get; set; }

        [JsonProperty("pr5")]
        public int ItemId { get; set; }

        [JsonProperty("pr6")]
        public decimal BaseCalculo { get; set; }

        [JsonProperty("pr7")]
        public decimal DestinoBaseCalculo { get; set; }

        [JsonProperty("pr8")]
        public decimal DestinoAliquota { get; set; }

        [JsonProperty("pr9")]
        public decimal DestinoValor { get; set; }

        [JsonProperty("pr10")]
        public decimal DestinoBaseCalculoFundoCombatePobreza { get; set; }

        [JsonProperty("pr11")]
        public decimal DestinoAliquotaFundoCombatePobreza { get; set; }

        [JsonProperty("pr12")]
        public decimal DestinoValorFundoCombatePobreza { get; set; }

        [JsonProperty("pr13")]
        public decimal ValorFiscal { get; set; }

        /// <summary>
        /// AliquotaInterestadual comes last, after ValorFiscal. Readers match keys by name, so this
        /// position affects only the order in which keys are written.
        /// </summary>
        [JsonProperty("pr14")]
        public decimal AliquotaInterestadual { get; set; }
        #endregion
    }
}
