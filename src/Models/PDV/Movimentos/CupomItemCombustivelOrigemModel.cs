/*
 * Gives one origin share of a fuel item: the item key, an origin code, a state id and a
 * percentage, under the keys pr1 to pr8. The class has no list, so each object holds exactly one
 * origin.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupomitemcombustivelorigem")]
    public class CupomItemCombustivelOrigemModel
    {
        #region Construtores
        public CupomItemCombustivelOrigemModel()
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
        public Int16 OrigemId { get; set; }

        [JsonProperty("pr7")]
        public string UFId { get; set; }

        /// <summary>
        /// Percentual is a decimal with no range check, so a value above 100 or below zero is kept
        /// as sent.
        /// </summary>
        [JsonProperty("pr8")]
        public decimal Percentual { get; set; }
        #endregion
    }
}
