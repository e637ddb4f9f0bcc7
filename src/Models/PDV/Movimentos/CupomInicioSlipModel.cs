/*
 * Describes one printed line of a coupon slip: the coupon key, a line number, and the layout
 * settings that surround the text in Conteudo. These settings are alignment, style, line spacing,
 * line feeds before and after, and partial cuts before and after. Each value is stored as given;
 * nothing here checks ranges or combines them.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
    [DataContract(Name = "cupominicioslip")]
    public class CupomInicioSlipModel
    {
        #region Construtores
        public CupomInicioSlipModel()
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

        /// <summary>
        /// Objects for different lines of one coupon can share pr1 to pr4 and differ only in
        /// SlipLinhaId.
        /// </summary>
        [JsonProperty("pr5")]
        public int SlipLinhaId { get; set; }

        [JsonProperty("pr6")]
        public int CorteParcialAposAvancoAntes { get; set; }

        [JsonProperty("pr7")]
        public Int16 Alinhamento { get; set; }

        [JsonProperty("pr8")]
        public Int16 Estilo { get; set; }

        /// <summary>
        /// The only bool in this model: it is written as JSON true or false and defaults to false
        /// when absent.
        /// </summary>
        [JsonProperty("pr9")]
        public bool ReiniciarLinhasPontos { get; set; }

        [JsonProperty("pr10")]
        public int EspacamentoLinhasPontos { get; set; }

        [JsonProperty("pr11")]
        public int SaltoLinhaAntes { get; set; }

        [JsonProperty("pr12")]
        public string Conteudo { get; set; }

        [JsonProperty("pr13")]
        public int SaltoLinhaDepois { get; set; }

        [JsonProperty("pr14")]
        public int CorteParcialAposAvancoDepois { get; set; }
        #endregion
    }
}
