/*
 * Holds a gross weight, a divergence percentage and conference settings with a message for a
 * product and unit, exchanged as JSON under pr1 to pr7.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "produtounidadeselfcheck")]
    public class ProdutoUnidadeSelfCheckModel
    {
        #region Propriedades
        [JsonProperty(PropertyName = "pr1")]
        public int ProdutoId { get; set; }
        [JsonProperty(PropertyName = "pr2")]
        public string UnidadeId { get; set; }
        [JsonProperty(PropertyName = "pr3")]
        public decimal PesoBruto { get; set; }
        /// <summary>
        /// PesoPercentualDivergencia is only stored; this class compares no measured weight against
        /// PesoBruto.
        /// </summary>
        [JsonProperty(PropertyName = "pr4")]
        public decimal PesoPercentualDivergencia { get; set; }
        [JsonProperty(PropertyName = "pr5")]
        public short Conferencia { get; set; }
        [JsonProperty(PropertyName = "pr6")]
        public short ConferenciaOperador { get; set; }
        /// <summary>
        /// ConferenciaMensagem is a string, and it stays null when its key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "pr7")]
        public string ConferenciaMensagem { get; set; }
        #endregion

        #region Construtor
        public ProdutoUnidadeSelfCheckModel()
        {
            //NÃO REMOVER...
        }
        #endregion
    }
}
