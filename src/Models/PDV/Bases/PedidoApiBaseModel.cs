/*
 * Wraps a batch of PedidoBaseModel orders together with the AppSigla, AppNome and AppVersao
 * strings, so a single JSON body carries several orders along with the identity of the app that
 * sent them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    [DataContract(Name = "pedidoapibase")]
    public class PedidoApiBaseModel
    {
        #region Construtores

        #endregion

        #region Propriedades
        [JsonProperty("appsigla")]
        public string AppSigla { get; set; }

        [JsonProperty("appnome")]
		public string AppNome { get; set; }

		[JsonProperty("appversao")]
        public string AppVersao { get; set; }
 

        [JsonProperty("pedidos")]
        public IList<PedidoBaseModel> Pedidos { get; set; }

        #endregion
    }
}
