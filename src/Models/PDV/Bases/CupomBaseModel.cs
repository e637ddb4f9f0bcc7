/*
 * Gathers every record of one coupon (cupom) into a single JSON object: opening, cash flows,
 * coupon start, items, coupon end, payment methods (finalizadoras), fiscal and electronic
 * documents, and partnerships. Child records sit in sibling lists here and are not nested inside
 * their parent models. Abertura, CupomInicio, CupomFim, CupomFimImposto and
 * CupomFimImpostoConsumidorForaEstado are single objects; every other member is a list. No
 * property has an initializer, so any section missing from the JSON is null, not empty.
 */
using System.Collections.Generic;
using WelleNix.Ferramentas.Extensoes;
using Newtonsoft.Json;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    /// <summary>
    /// With [DataContract] on the class, Json.NET serializes only members marked [JsonProperty] or
    /// [DataMember]. An unmarked new list would silently drop out of the payload.
    /// </summary>
    [DataContract(Name = "cupombase")]
    public class CupomBaseModel
    {
        /// <summary>
        /// This is a single object, while its authorizations follow as a separate list.
        /// </summary>
        [JsonProperty(PropertyName = "abertura")]
        public AberturaModel Abertura { get; set; }

        [JsonProperty(PropertyName = "aberturaautorizacoes")]
        public IList<AberturaAutorizaModel> AberturaAutorizacoes { get; set; }

        [JsonProperty(PropertyName = "empresapdvcargas")]
        public IList<EmpresaPDVCargaModel> EmpresaPDVCargas { get; set; }

        [JsonProperty(PropertyName = "fluxos")]
        public IList<FluxoModel> Fluxos { get; set; }

        [JsonProperty(PropertyName = "fluxoautorizacoes")]
        public IList<FluxoAutorizaModel> FluxoAutorizacoes { get; set; }

        [JsonProperty(PropertyName = "fluxoitens")]
        public IList<FluxoItemModel> FluxoItens { get; set; }

        [JsonProperty(PropertyName = "fluxofinalizadoras")]
        public IList<FluxoFinalizadoraModel> FluxoFinalizadoras { get; set; }

        /// <summary>
        /// Coupon start is one object. Its authorizations, partnerships, slips and self-checkout
        /// data are separate lists below.
        /// </summary>
        [JsonProperty(PropertyName = "cupominicio")]
        public CupomInicioModel CupomInicio { get; set; }

        [JsonProperty(PropertyName = "cupominicioautorizacoes")]
        public IList<CupomInicioAutorizaModel> CupomInicioAutorizacoes { get; set; }

        [JsonProperty(PropertyName = "cupominicioparcerias")]
        public IList<CupomInicioParceriaModel> CupomInicioParcerias { get; set; }

        [JsonProperty(PropertyName = "cupominicioslips")]
        public IList<CupomInicioSlipModel> CupomInicioSlips { get; set; }

        /// <summary>
        /// The key starts with a capital C. Json.NET writes it exactly so, and matches it
        /// case-insensitively when reading by default.
        /// </summary>
        [JsonProperty(PropertyName = "Cupomselfcheckouts")]
        public IList<CupomSelfCheckoutModel> CupomSelfCheckouts { get; set; }

        /// <summary>
        /// Items form one list, and each item's details (authorizations, taxes, kits, fuel,
        /// recharges, TEF) are kept in the parallel lists that follow.
        /// </summary>
        [JsonProperty(PropertyName = "cupomitens")]
        public IList<CupomItemModel> CupomItens { get; set; }

        [JsonProperty(PropertyName = "cupomitemautorizacoes")]
        public IList<CupomItemAutorizaModel> CupomItemAutorizacoes { get; set; }

        /// <summary>
        /// The ICMS lists that follow split per-item ICMS data into separate collections: base,
        /// out-of-state consumer, exempted, deferred, withheld, calculation memory and tax
        /// substitution.
        /// </summary>
        [JsonProperty(PropertyName = "cupomitemicmss")]
        public IList<CupomItemICMSModel> CupomItemICMSs { get; set; }

        [JsonProperty(PropertyName = "cupomitemicmsconsumidorforaestados")]
        public IList<CupomItemICMSConsumidorForaEstadoModel> CupomItemICMSConsumidorForaEstados { get; set; }

        [JsonProperty(PropertyName = "cupomitemicmsdesonerados")]
        public IList<CupomItemICMSDesoneradoModel> CupomItemICMSDesonerados { get; set; }

        [JsonProperty(PropertyName = "cupomitemicmsdiferidos")]
        public IList<CupomItemICMSDiferidoModel> CupomItemICMSDiferidos { get; set; }

        [JsonProperty(PropertyName = "cupomitemicmsretidos")]
        public IList<CupomItemICMSRetidoModel> CupomItemICMSRetidos { get; set; }

        [JsonProperty(PropertyName = "cupomitemicmsmemoriacalculos")]
        public IList<CupomItemICMSMemoriaCalculoModel> CupomItemICMSMemoriaCalculos { get; set; }

        [JsonProperty(PropertyName = "cupomitemicmssubstituicaotributarias")]
        public IList<CupomItemICMSSubstituicaoTributariaModel> CupomItemICMSSubstituicaoTributarias { get; set; }

        /// <summary>
        /// PIS, IPI, COFINS and Simples item data are likewise separate lists, each serialized
        /// under its own key.
        /// </summary>
        [JsonProperty(PropertyName = "cupomitempiss")]
        public IList<CupomItemPISModel> CupomItemPISs { get; set; }

        [JsonProperty(PropertyName = "cupomitemipis")]
        public IList<CupomItemIPIModel> CupomItemIPIs { get; set; }

        [JsonProperty(PropertyName = "cupomitemcofinss")]
        public IList<CupomItemCofinsModel> CupomItemCofinss { get; set; }

        [JsonProperty(PropertyName = "cupomitemsimpless")]
        public IList<CupomItemSimplesModel> CupomItemSimpless { get; set; }

        [JsonProperty(PropertyName = "cupomitemkits")]
        public IList<CupomItemKitModel> CupomItemKits { get; set; }

        [JsonProperty(PropertyName = "cupomitemselfcheckouts")]
        public IList<CupomItemSelfCheckoutModel> CupomItemSelfCheckouts { get; set; }

        [JsonProperty(PropertyName = "cupomitemdetalhes")]
        public IList<CupomItemDetalheModel> CupomItemDetalhes { get; set; }

        [JsonProperty(PropertyName = "cupomitemcombustiveis")]
        public IList<CupomItemCombustivelModel> CupomItemCombustiveis { get; set; }

        /// <summary>
        /// This key has a capital O, so it is written mixed-case; reading tolerates other casings
        /// through Json.NET's default matching.
        /// </summary>
        [JsonProperty(PropertyName = "cupomitemcombustivelOrigens")]
        public IList<CupomItemCombustivelOrigemModel> CupomItemCombustivelOrigens { get; set; }

        /// <summary>
        /// The key is singular ("cupomitemcrm") while the property name is plural. The JSON name is
        /// what goes on the wire.
        /// </summary>
        [JsonProperty(PropertyName = "cupomitemcrm")]
        public IList<CupomItemCRMModel> CupomItemCRMs { get; set; }

        [JsonProperty(PropertyName = "cupomitemrecargas")]
        public IList<CupomItemRecargaModel> CupomItemRecargas { get; set; }

        [JsonProperty(PropertyName = "cupomitemtefs")]
        public IList<CupomItemTEFModel> CupomItemTEFs { get; set; }

        /// <summary>
        /// Coupon end is one object. Its authorizations and addresses are lists, and its tax totals
        /// are the two single objects below.
        /// </summary>
        [JsonProperty(PropertyName = "cupomfim")]
        public CupomFimModel CupomFim { get; set; }

        [JsonProperty(PropertyName = "cupomfimautorizacoes")]
        public IList<CupomFimAutorizaModel> CupomFimAutorizacoes { get; set; }

        [JsonProperty(PropertyName = "cupomfimenderecos")]
        public IList<CupomFimEnderecoModel> CupomFimEnderecos { get; set; }

        [JsonProperty(PropertyName = "cupomfimimposto")]
        public CupomFimImpostoModel CupomFimImposto { get; set; }

        [JsonProperty(PropertyName = "cupomfimimpostoconsumidorforaestado")]
        public CupomFimImpostoConsumidorForaEstadoModel CupomFimImpostoConsumidorForaEstado { get; set; }

        /// <summary>
        /// Payment methods come first. Their authorizations, cards and card cancellations, cheques,
        /// details, instalments and PIX records each follow in their own list.
        /// </summary>
        [JsonProperty(PropertyName = "cupomfinalizadoras")]
        public IList<CupomFinalizadoraModel> CupomFinalizadoras { get; set; }

        [JsonProperty(PropertyName = "cupomfinalizadoraautorizacoes")]
        public IList<CupomFinalizadoraAutorizaModel> CupomFinalizadoraAutorizacoes { get; set; }

        [JsonProperty(PropertyName = "cupomfinalizadoracartoes")]
        public IList<CupomFinalizadoraCartaoModel> CupomFinalizadoraCartoes { get; set; }

        [JsonProperty(PropertyName = "cupomfinalizadoracartaocancelamentos")]
        public IList<CupomFinalizadoraCartaoCancelamentoModel> CupomFinalizadoraCartaoCancelamentos { get; set; }

        [JsonProperty(PropertyName = "cupomfinalizadoracheques")]
        public IList<CupomFinalizadoraChequeModel> CupomFinalizadoraCheques { get; set; }

        [JsonProperty(PropertyName = "cupomfinalizadoradetalhes")]
        public IList<CupomFinalizadoraDetalheModel> CupomFinalizadoraDetalhes { get; set; }

        [JsonProperty(PropertyName = "cupomfinalizadoraparcelas")]
        public IList<CupomFinalizadoraParcelaModel> CupomFinalizadoraParcelas { get; set; }

        /// <summary>
        /// The PIX lists cover instalment PIX, PIX records, payments with details, and refunds with
        /// details, each as a flat list.
        /// </summary>
        [JsonProperty(PropertyName = "cupomfinalizadoraparcelapixs")]
        public IList<CupomFinalizadoraParcelaPixModel> CupomFinalizadoraParcelaPixs { get; set; }

        [JsonProperty(PropertyName = "cupomfinalizadorapixs")]
        public IList<CupomFinalizadoraPixModel> CupomFinalizadoraPixs { get; set; }

        [JsonProperty(PropertyName = "cupomfinalizadorapixpagamentos")]
        public IList<CupomFinalizadoraPixPagamentoModel> CupomFinalizadoraPixPagamentos { get; set; }

        [JsonProperty(PropertyName = "cupomfinalizadorapixpagamentodetalhes")]
        public IList<CupomFinalizadoraPixPagamentoDetalheModel> CupomFinalizadoraPixPagamentoDetalhes { get; set; }

        [JsonProperty(PropertyName = "cupomfinalizadorapixdevolucoes")]
        public IList<CupomFinalizadoraPixDevolucaoModel> CupomFinalizadoraPixDevolucoes { get; set; }

        [JsonProperty(PropertyName = "cupomfinalizadorapixdevolucaodetalhes")]
        public IList<CupomFinalizadoraPixDevolucaoDetalheModel> CupomFinalizadoraPixDevolucaoDetalhes { get; set; }

        /// <summary>
        /// Fiscal coupons, electronic documents and electronic document events are three
        /// independent lists.
        /// </summary>
        [JsonProperty(PropertyName = "cupomfiscais")]
        public IList<CupomFiscalModel> CupomFiscais { get; set; }

        [JsonProperty(PropertyName = "cupomdocumentoseletronicos")]
        public IList<CupomDocumentoEletronicoModel> CupomDocumentosEletronicos { get; set; }

        [JsonProperty(PropertyName = "cupomdocumentoeletronicoeventos")]
        public IList<CupomDocumentoEletronicoEventoModel> CupomDocumentoEletronicoEventos { get; set; }

        /// <summary>
        /// This is the last section, and it is null when the JSON has no "cupomparcerias" key.
        /// </summary>
        [JsonProperty(PropertyName = "cupomparcerias")]
        public IList<CupomParceriaModel> CupomParcerias { get; set; }
    }
}
