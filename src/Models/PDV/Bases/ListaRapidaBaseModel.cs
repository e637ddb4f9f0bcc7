/*
 * Bundles the reference and product tables a point of sale needs into one object that
 * Newtonsoft.Json reads and writes under lowercase keys, and checks the product units in those
 * tables for missing tax setup. The tables cover countries and states, CFOP and NCM tax rules,
 * products with their units, prices and stock, and quick lists. ProdutoBaseValidacao reads
 * ProdutoUnidades, Produtos and the NCM tax lists and writes its findings to Validacao. Every list
 * it reads must be filled before the call, because a null list throws when it is enumerated.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Validacao;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    /// <summary>
    /// The contract name applies only to DataContract-based serializers; the JSON keys come from
    /// the JsonProperty attributes on each list.
    /// </summary>
    [DataContract(Name = "listarapidabase")]
    public class ListaRapidaBaseModel
    {
        /// <summary>
        /// Validation results exist only in memory: ProdutoBaseValidacao fills this list and it is
        /// left out of the JSON, so a deserialized instance has it null until the method runs.
        /// </summary>
        [JsonIgnore]
        public IList<ProdutoBaseValidacaoModel> Validacao { get; set; }

        [JsonProperty("paises")]
        public IList<PaisModel> Paises { get; set; }

        [JsonProperty("ufs")]
        public IList<UFModel> UFs { get; set; }

        [JsonProperty("cfops")]
        public IList<CFOPModel> CFOPs { get; set; }

        [JsonProperty("cfopcofinss")]
        public IList<CFOPCofinsModel> CFOPCofinss { get; set; }

        [JsonProperty("cfopicmss")]
        public IList<CFOPICMSModel> CFOPICMSs { get; set; }

        [JsonProperty("cfopipis")]
        public IList<CFOPIPIModel> CFOPIPIs { get; set; }

        [JsonProperty("cfoppiss")]
        public IList<CFOPPISModel> CFOPPISs { get; set; }

        [JsonProperty("cfopsimpless")]
        public IList<CFOPSimplesModel> CFOPSimpless { get; set; }

        [JsonProperty("cests")]
        public IList<CestModel> Cests { get; set; }

        [JsonProperty("nves")]
        public IList<NVEModel> NVEs { get; set; }

        [JsonProperty("ncmshs")]
        public IList<NCMSHModel> NCMSHs { get; set; }

        [JsonProperty("ncmnves")]
        public IList<NCMNVEModel> NCMNVEs { get; set; }

        [JsonProperty("ncmcests")]
        public IList<NCMCestModel> NCMCests { get; set; }

        [JsonProperty("tipomoedas")]
        public IList<TipoMoedaModel> TipoMoedas { get; set; }

        [JsonProperty("localestoques")]
        public IList<LocalEstoqueModel> LocalEstoques { get; set; }

        [JsonProperty("faixas")]
        public IList<FaixaModel> Faixas { get; set; }

        [JsonProperty("faixaintervalos")]
        public IList<FaixaIntervaloModel> FaixaIntervalos { get; set; }

        [JsonProperty("departamentos")]
        public IList<DepartamentoModel> Departamentos { get; set; }

        [JsonProperty("grupos")]
        public IList<GrupoModel> Grupos { get; set; }

        [JsonProperty("subgrupos")]
        public IList<SubGrupoModel> SubGrupos { get; set; }

        [JsonProperty("usos")]
        public IList<UsoModel> Usos { get; set; }

        [JsonProperty("marcas")]
        public IList<MarcaModel> Marcas { get; set; }

        [JsonProperty("motivos")]
        public IList<MotivoModel> Motivos { get; set; }

        [JsonProperty("unidades")]
        public IList<UnidadeModel> Unidades { get; set; }

        [JsonProperty("produtoanps")]
        public IList<ProdutoANPModel> ProdutoANPs { get; set; }

        /// <summary>
        /// Used by the validation only to find a product's Descricao by ProdutoId for the
        /// incomplete NCM message.
        /// </summary>
        [JsonProperty("produtos")]
        public IList<ProdutoModel> Produtos { get; set; }

        [JsonProperty("produtosinformacaoadicionais")]
        public IList<ProdutoInformacaoAdicionalModel> ProdutoInformacaoAdicionais { get; set; }

        [JsonProperty("produtodetalhes")]
        public IList<ProdutoDetalheModel> ProdutoDetalhes { get; set; }

        [JsonProperty("produtoempresadetalhes")]
        public IList<ProdutoEmpresaDetalheModel> ProdutoEmpresaDetalhes { get; set; }

        [JsonProperty("produtopereciveis")]
        public IList<ProdutoPerecivelModel> ProdutoPereciveis { get; set; }

        [JsonProperty("produtoreferencias")]
        public IList<ProdutoReferenciaModel> ProdutoReferencias { get; set; }

        /// <summary>
        /// Drives the whole validation: each unit's NCMId is length-checked, and its (NCMId, NCMEx)
        /// pair is checked against the NCM tax lists. A unit with a null NCMId makes the Trim call
        /// throw.
        /// </summary>
        [JsonProperty("produtounidades")]
        public IList<ProdutoUnidadeModel> ProdutoUnidades { get; set; }

        [JsonProperty("produtounidadedetalhes")]
        public IList<ProdutoUnidadeDetalheModel> ProdutoUnidadeDetalhes { get; set; }

        [JsonProperty("produtounidadepdvs")]
        public IList<ProdutoUnidadePDVModel> ProdutoUnidadePDVs { get; set; }

        [JsonProperty("produtounidademedidas")]
        public IList<ProdutoUnidadeMedidaModel> ProdutoUnidadeMedidas { get; set; }

        [JsonProperty("produtounidadetributarias")]
        public IList<ProdutoUnidadeTributariaModel> ProdutoUnidadeTributarias { get; set; }

        [JsonProperty("produtounidadecombustiveis")]
        public IList<ProdutoUnidadeCombustivelModel> ProdutoUnidadeCombustiveis { get; set; }

        [JsonProperty("produtounidadecombustivelcustos")]
        public IList<ProdutoUnidadeCombustivelCustoModel> ProdutoUnidadeCombustivelCustos { get; set; }

        [JsonProperty("produtounidadecombustivelorigens")]
        public IList<ProdutoUnidadeCombustivelOrigemModel> ProdutoUnidadeCombustivelOrigens { get; set; }

        [JsonProperty("produtounidadecfops")]
        public IList<ProdutoUnidadeCFOPModel> ProdutoUnidadeCFOPs { get; set; }

        [JsonProperty("produtounidadenves")]
        public IList<ProdutoUnidadeNVEModel> ProdutoUnidadeNVEs { get; set; }

        [JsonProperty("produtounidadeicmssubstituicaoretidos")]
        public IList<ProdutoUnidadeICMSSubstituicaoRetidoModel> ProdutoUnidadeICMSSubstituicaoRetidos { get; set; }

        [JsonProperty("produtounidadeicmsmonofasicos")]
        public IList<ProdutoUnidadeICMSMonofasicoModel> ProdutoUnidadeICMSMonofasicos { get; set; }

        [JsonProperty("produtounidadeselfchecks")]
        public IList<ProdutoUnidadeSelfCheckModel> ProdutoUnidadeSelfChecks { get; set; }

        [JsonProperty("naturezareceitatabelas")]
        public IList<NaturezaReceitaTabelaModel> NaturezaReceitaTabelas { get; set; }

        [JsonProperty("naturezareceitacodigos")]
        public IList<NaturezaReceitaCodigoModel> NaturezaReceitaCodigos { get; set; }

        [JsonProperty("cofinss")]
        public IList<CofinsModel> Cofinss { get; set; }

        [JsonProperty("piss")]
        public IList<PISModel> PISs { get; set; }

        [JsonProperty("ipis")]
        public IList<IPIModel> IPIs { get; set; }

        [JsonProperty("icmss")]
        public IList<ICMSModel> ICMSs { get; set; }

        [JsonProperty("simpless")]
        public IList<SimplesModel> Simpless { get; set; }

        [JsonProperty("simplescsts")]
        public IList<SimplesCSTModel> SimplesCSTs { get; set; }

        /// <summary>
        /// Searched by the validation on NCMId, NCMEx and Enquadramento only, without state keys.
        /// </summary>
        [JsonProperty("ncmcofinss")]
        public IList<NCMCofinsModel> NCMCofinss { get; set; }

        [JsonProperty("ncmcofinsprodutos")]
        public IList<NCMCofinsProdutoModel> NCMCofinsProdutos { get; set; }

        /// <summary>
        /// Like NCMCofinss, matched on NCMId, NCMEx and Enquadramento with no state keys.
        /// </summary>
        [JsonProperty("ncmpiss")]
        public IList<NCMPISModel> NCMPISs { get; set; }

        [JsonProperty("ncmpisprodutos")]
        public IList<NCMPISProdutoModel> NCMPISProdutos { get; set; }

        [JsonProperty("ncmipis")]
        public IList<NCMIPIModel> NCMIPIs { get; set; }

        [JsonProperty("ncmipiprodutos")]
        public IList<NCMIPIProdutoModel> NCMIPIProdutos { get; set; }

        /// <summary>
        /// Read by the validation only when the enquadramento argument is 0, so it may stay null
        /// for other regimes.
        /// </summary>
        [JsonProperty("ncmsimpless")]
        public IList<NCMSimplesModel> NCMSimpless { get; set; }

        [JsonProperty("ncmsimplesprodutos")]
        public IList<NCMSimplesProdutoModel> NCMSimplesProdutos { get; set; }

        [JsonProperty("ncmcides")]
        public IList<NCMCideModel> NCMCides { get; set; }

        [JsonProperty("ncmcideprodutos")]
        public IList<NCMCideProdutoModel> NCMCideProdutos { get; set; }

        /// <summary>
        /// The only NCM tax list the validation also matches on origin and destination state, so
        /// each route needs its own row.
        /// </summary>
        [JsonProperty("ncmicmss")]
        public IList<NCMICMSModel> NCMICMSs { get; set; }

        [JsonProperty("ncmicmsprodutos")]
        public IList<NCMICMSProdutoModel> NCMICMSProdutos { get; set; }

        [JsonProperty("ncmicmsexcecoes")]
        public IList<NCMICMSExcecaoModel> NCMICMSExcecoes { get; set; }

        [JsonProperty("ncmicmsexcecaotipos")]
        public IList<NCMICMSExcecaoTipoModel> NCMICMSExcecaoTipos { get; set; }

        [JsonProperty("ncmicmsexcecaotipoexcecoes")]
        public IList<NCMICMSExcecaoTipoExcecaoModel> NCMICMSExcecaoTipoExcecoes { get; set; }

        [JsonProperty("ncmicmssubstituicaotributarias")]
        public IList<NCMICMSSubstituicaoTributariaModel> NCMICMSSubstituicaoTributarias { get; set; }

        [JsonProperty("ncmicmssubstituicaotributariaProdutos")]
        public IList<NCMICMSSubstituicaoTributariaProdutoModel> NCMICMSSubstituicaoTributariaProdutos { get; set; }

        [JsonProperty("ncmicmssubstituicaotributariaexcecoes")]
        public IList<NCMICMSSubstituicaoTributariaExcecaoModel> NCMICMSSubstituicaoTributariaExcecoes { get; set; }

        [JsonProperty("ncmtributacoes")]
        public IList<NCMTributacaoModel> NCMTributacoes { get; set; }

        [JsonProperty("produtounidadeipiselos")]
        public IList<ProdutoUnidadeIPISeloModel> ProdutoUnidadeIPISelos { get; set; }

        [JsonProperty("produtounidadeprecos")]
        public IList<ProdutoUnidadePrecoModel> ProdutoUnidadePrecos { get; set; }

        [JsonProperty("produtounidadeprecopromocoes")]
        public IList<ProdutoUnidadePrecoPromocaoModel> ProdutoUnidadePrecoPromocoes { get; set; }

        [JsonProperty("produtounidadecascos")]
        public IList<ProdutoUnidadeCascoModel> ProdutoUnidadeCascos { get; set; }

        [JsonProperty("produtounidadeagregados")]
        public IList<ProdutoUnidadeAgregadoModel> ProdutoUnidadeAgregados { get; set; }

        [JsonProperty("produtounidadeppqs")]
        public IList<ProdutoUnidadePPQModel> ProdutoUnidadePPQs { get; set; }

        [JsonProperty("produtounidadeestoques")]
        public IList<ProdutoUnidadeEstoqueModel> ProdutoUnidadeEstoques { get; set; }

        [JsonProperty("produtokits")]
        public IList<ProdutoKitModel> ProdutoKits { get; set; }

        [JsonProperty("listarapidas")]
        public IList<ListaRapidaModel> ListaRapidas { get; set; }

        [JsonProperty("listarapidaitens")]
        public IList<ListaRapidaItemModel> ListaRapidaItens { get; set; }

        [JsonProperty("listarapidapdvs")]
        public IList<ListaRapidaPDVModel> ListaRapidaPDVs { get; set; }

        /// <summary>
        /// Rebuilds Validacao from the current lists. First it flags product units whose NCM code
        /// is not 8 characters. Then, for each distinct NCM/exception pair, it checks the ICMS, PIS
        /// and Cofins rules for that regime, and also the Simples rules when enquadramento is 0.
        /// Nothing is thrown for missing tax rules; each gap becomes a "Tributação" entry.
        /// origemUFId and destinoUFId only affect the ICMS lookup.
        /// </summary>
        public void ProdutoBaseValidacao(short enquadramento, string origemUFId, string destinoUFId)
        {
            // Assigning a fresh list means repeated calls replace earlier results instead of
            // piling duplicates onto them.
            Validacao = new List<ProdutoBaseValidacaoModel>();
            // The length is checked after trimming, so "1234567 " counts as 7 characters and is
            // flagged, while " 12345678" passes. Only the filter step runs in parallel. The
            // foreach body runs on the calling thread, so the Add calls never overlap, but without
            // AsOrdered the entries may not follow the order of ProdutoUnidades.
            foreach (var item in ProdutoUnidades.Where(p => p.NCMId.Trim().Length != 8).AsParallel())
            {
                // If no product has this ProdutoId, FirstOrDefault yields null and the ?. leaves
                // Descricao null instead of throwing.
                var produto = Produtos.Where(p => p.ProdutoId == item.ProdutoId).FirstOrDefault();

                Validacao.Add(new ProdutoBaseValidacaoModel()
                {
                    TipoValidacao = "NCM/SH incompleto",
                    Identificador = item.ProdutoId.ToString(),
                    Descricao = produto?.Descricao,
                    Observacao = "O NCM/SH informado no produto/serviço não tem 8 digitos"
                });
            }
            // Grouping on the (NCMId, NCMEx) tuple means each gap is reported once per pair, not
            // once per unit. For example, three units with ("22021000", "") and one with
            // ("22021000", "01") give two pairs and at most two entries per tax. Units already
            // flagged above for a short NCM still take part in these checks.
            foreach (var item in ProdutoUnidades.GroupBy(p => (p.NCMId, p.NCMEx)).Select(g => new { NCMId = g.Key.NCMId, NCMEx = g.Key.NCMEx }).AsParallel())
            {
                // A matching row needs all five keys to match, and the string keys are compared
                // with ordinal, case-sensitive ==. A rule stored only for another origin or
                // destination state, or for another regime, therefore still produces this entry.
                if (!NCMICMSs.Any(p => p.NCMId == item.NCMId && p.NCMEx == item.NCMEx && p.Enquadramento == enquadramento && p.OrigemUFId == origemUFId && p.DestinoUFId == destinoUFId))
                {
                    // The identifier joins the two codes with a space, e.g. "22021000 01". When
                    // NCMEx is empty or null the identifier ends in a trailing space.
                    Validacao.Add(new ProdutoBaseValidacaoModel()
                    {
                        TipoValidacao = "Tributação",
                        Identificador = item.NCMId + " " + item.NCMEx,
                        Descricao = "NCM - ICMS ",
                        Observacao = "Não há Informação tributárias para o NCM/SH "
                    });
                }
                // PIS coverage depends only on the NCM pair and the regime; origin and destination
                // are not considered.
                if (!NCMPISs.Any(p => p.NCMId == item.NCMId && p.NCMEx == item.NCMEx && p.Enquadramento == enquadramento))
                {
                    Validacao.Add(new ProdutoBaseValidacaoModel()
                    {
                        TipoValidacao = "Tributação",
                        Identificador = item.NCMId + " " + item.NCMEx,
                        Descricao = "NCM - PIS ",
                        Observacao = "Não há Informação tributárias para o NCM/SH "
                    });
                }
                // Same rule as PIS: any Cofins row with matching NCMId, NCMEx and Enquadramento
                // counts as coverage.
                if (!NCMCofinss.Any(p => p.NCMId == item.NCMId && p.NCMEx == item.NCMEx && p.Enquadramento == enquadramento))
                {
                    Validacao.Add(new ProdutoBaseValidacaoModel()
                    {
                        TipoValidacao = "Tributação",
                        Identificador = item.NCMId + " " + item.NCMEx,
                        Descricao = "NCM - Cofins ",
                        Observacao = "Não há Informação tributárias para o NCM/SH "
                    });
                }
                // The enquadramento == 0 test comes first, so for any other regime the &&
                // short-circuits and NCMSimpless is never read. Inside the lambda, p.Enquadramento
                // is compared with enquadramento, which can only be 0 at that point.
                if (enquadramento == 0 && !NCMSimpless.Any(p => p.NCMId == item.NCMId && p.NCMEx == item.NCMEx && p.Enquadramento == enquadramento))
                {
                    // Missing Simples data is reported in the same shape as the other tax gaps;
                    // only Descricao tells the four kinds apart for the same NCM pair.
                    Validacao.Add(new ProdutoBaseValidacaoModel()
                    {
                        TipoValidacao = "Tributação",
                        Identificador = item.NCMId + " " + item.NCMEx,
                        Descricao = "NCM - Simples ",
                        Observacao = "Não há Informação tributárias para o NCM/SH "
                    });
                }
            }
        }
    }
}
