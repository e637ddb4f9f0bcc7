/*
 * Carries one opening record (abertura) and the flows, their authorizations, items and
 * finalizadora entries, each under its JsonProperty key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    [DataContract(Name = "fluxobase")]
    public class FluxoBaseModel
    {
        /// <summary>
        /// This is the only member that is a single object instead of a list, so its JSON value
        /// must be an object. A missing key leaves it null.
        /// </summary>
        [JsonProperty("abertura")]
        public AberturaModel Abertura { get; set; }

        [JsonProperty("aberturaautorizacoes")]
        public IList<AberturaAutorizaModel> AberturaAutorizacoes { get; set; }

        [JsonProperty("fluxos")]
        public IList<FluxoModel> Fluxos { get; set; }

        [JsonProperty("fluxoautorizacoes")]
        public IList<FluxoAutorizaModel> FluxoAutorizacoes { get; set; }

        [JsonProperty("fluxoitens")]
        public IList<FluxoItemModel> FluxoItens { get; set; }

        [JsonProperty("fluxofinalizadoras")]
        public IList<FluxoFinalizadoraModel> FluxoFinalizadoras { get; set; }
    }
}
