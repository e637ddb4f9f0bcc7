/*
 * Holds one order split into parts: a single PedidoInicio and a single PedidoFim record, plus
 * lists of items, schedules and addresses, each under its own JSON key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
	[DataContract(Name = "pedidobase")]
	public class PedidoBaseModel
	{
		#region Construtores

		#endregion

		#region Propriedades
		[JsonProperty("pedidoinicio")]
		public PedidoInicioModel PedidoInicio { get; set; }

		/// <summary>
		/// If its key is absent from the JSON, this list stays null, so an order without items may
		/// arrive with PedidoItens null rather than empty.
		/// </summary>
		[JsonProperty("pedidoitens")]
		public IList<PedidoItemModel> PedidoItens { get; set; }

		[JsonProperty("pedidofim")]
		public PedidoFimModel PedidoFim { get; set; }

		[JsonProperty("pedidofinsagendas")]
		public IList<PedidoFimAgendaModel> PedidoFinsAgendas { get; set; }

        [JsonProperty("pedidofinsenderecos")]
        public IList<PedidoFimEnderecoModel> PedidoFinsEnderecos { get; set; }
        #endregion
    }
}
