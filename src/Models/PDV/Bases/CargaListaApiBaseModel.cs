/*
 * Envelope for several loads: the app identification fields plus a "cargas" array. The items are
 * CargaApiModel, not the load base models defined alongside it.
 */
using System.Collections.Generic;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Processos;
using WelleNix.Ferramentas.Extensoes;
using Newtonsoft.Json;
using System.Runtime.Serialization;




namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    [DataContract(Name = "cargalistaapibase")]
    public class CargaListaApiBaseModel
    {
        [JsonProperty(PropertyName = "appsigla")]
        public string AppSigla { get; set; }

        [JsonProperty(PropertyName = "appnome")]
        public string AppNome { get; set; }

        [JsonProperty(PropertyName = "appversao")]
        public string AppVersao { get; set; }

        /// <summary>
        /// This is null, not empty, when "cargas" is missing.
        /// </summary>
        [JsonProperty(PropertyName = "cargas")]
        public IList<CargaApiModel> Cargas { get; set; }
    }
}
