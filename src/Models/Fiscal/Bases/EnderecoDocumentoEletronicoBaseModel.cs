/*
 * Carries the electronic document addresses as seven lists: first the services and their events,
 * then the URLs with their events, protocols, states and versions. Each list sits under its
 * property name in lowercase, and Json.NET leaves a list null when its key is absent.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Bases
{
    /// <summary>
    /// Government electronic document addresses package: services, URLs by state, version and protocol, and events.
    /// </summary>
    [DataContract(Name = "enderecodocumentoeletronicobase")]
    public class EnderecoDocumentoEletronicoBaseModel
    {
        [JsonProperty("enderecodocumentoeletronicos")]
        public IList<EnderecoDocumentoEletronicoModel> EnderecoDocumentoEletronicos { get; set; }

        [JsonProperty("enderecodocumentoeletronicoeventos")]
        public IList<EnderecoDocumentoEletronicoEventoModel> EnderecoDocumentoEletronicoEventos { get; set; }

        /// <summary>
        /// The five URL lists share the enderecodocumentoeletronicourl prefix and differ only by
        /// suffix. A wrong suffix leaves that one list null without any error.
        /// </summary>
        [JsonProperty("enderecodocumentoeletronicourls")]
        public IList<EnderecoDocumentoEletronicoURLModel> EnderecoDocumentoEletronicoURLs { get; set; }

        [JsonProperty("enderecodocumentoeletronicourleventos")]
        public IList<EnderecoDocumentoEletronicoURLEventoModel> EnderecoDocumentoEletronicoURLEventos { get; set; }

        [JsonProperty("enderecodocumentoeletronicourlprotocolos")]
        public IList<EnderecoDocumentoEletronicoURLProtocoloModel> EnderecoDocumentoEletronicoURLProtocolos { get; set; }

        [JsonProperty("enderecodocumentoeletronicourlufs")]
        public IList<EnderecoDocumentoEletronicoURLUFModel> EnderecoDocumentoEletronicoURLUFs { get; set; }

        [JsonProperty("enderecodocumentoeletronicourlversoes")]
        public IList<EnderecoDocumentoEletronicoURLVersaoModel> EnderecoDocumentoEletronicoURLVersoes { get; set; }
    }
}
