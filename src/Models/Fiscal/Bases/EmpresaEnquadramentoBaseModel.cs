/*
 * Packs a company's tax setup as six lists under lowercase keys: the regime, the rates, the
 * economic activities, the substitute state registrations, the fiscal regions and the states of
 * each region. A key missing from incoming JSON leaves that list null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Bases
{
    /// <summary>
    /// Company tax package: tax regime, rates, economic activities, substitute registrations and fiscal regions.
    /// </summary>
    [DataContract(Name = "empresaenquadramentobase")]
    public class EmpresaEnquadramentoBaseModel
    {
        [JsonProperty("empresaenquadramentos")]
        public IList<EmpresaEnquadramentoModel> EmpresaEnquadramentos { get; set; }

        [JsonProperty("empresaaliquotas")]
        public IList<EmpresaAliquotaModel> EmpresaAliquotas { get; set; }

        [JsonProperty("empresaatividadeseconomica")]
        public IList<EmpresaAtividadeEconomicaModel> EmpresaAtividadesEconomica { get; set; }

        [JsonProperty("empresainscricaoestadualsubstitutos")]
        public IList<EmpresaInscricaoEstadualSubstitutoModel> EmpresaInscricaoEstadualSubstitutos { get; set; }

        /// <summary>
        /// The region keys keep the spellings regiaofiscais and regiaofiscalufs, so JSON from the
        /// producer must use exactly these strings.
        /// </summary>
        [JsonProperty("regiaofiscais")]
        public IList<RegiaoFiscalModel> RegiaoFiscais { get; set; }

        [JsonProperty("regiaofiscalufs")]
        public IList<RegiaoFiscalUFModel> RegiaoFiscalUFs { get; set; }
    }
}
