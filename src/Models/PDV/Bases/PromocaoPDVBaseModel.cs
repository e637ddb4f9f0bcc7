/*
 * Carries catalogue, fiscal-rule and promotion tables as lists that Json.NET reads and writes
 * under the lowercase keys given on each property. It can also check the product units in those
 * lists against the NCM tax tables. ProdutoBaseValidacao rebuilds Validacao on each call in two
 * passes: first it flags units whose NCM code does not have 8 characters, then it looks up ICMS,
 * PIS, Cofins and, when enquadramento is 0, Simples rows for each distinct NCM/EX pair. It reads
 * ProdutoUnidades, Produtos, NCMICMSs, NCMPISs and NCMCofinss, plus NCMSimpless when enquadramento
 * is 0, so these must be set before it is called.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Validacao;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    /// <summary>
    /// Because the class carries DataContract, Json.NET works opt-in here: only members marked with
    /// DataMember or JsonProperty are serialized, under the key text given in each JsonProperty.
    /// </summary>
    [DataContract(Name = "promocaopdvbase")]
    public class PromocaoPDVBaseModel
    {
        #region atributos

        /// <summary>
        /// Output of ProdutoBaseValidacao only. It is excluded from JSON, so it is never filled by
        /// deserialization and never sent out with the rest of the model.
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
        /// Looked up by ProdutoId when the first validation pass needs a description for a unit
        /// with a bad NCM.
        /// </summary>
        [JsonProperty("produtos")]
        public IList<ProdutoModel> Produtos { get; set; }

        [JsonProperty("produtodetalhes")]
        public IList<ProdutoDetalheModel> ProdutoDetalhes { get; set; }

        [JsonProperty("produtoempresadetalhes")]
        public IList<ProdutoEmpresaDetalheModel> ProdutoEmpresaDetalhes { get; set; }

        [JsonProperty("produtopereciveis")]
        public IList<ProdutoPerecivelModel> ProdutoPereciveis { get; set; }

        [JsonProperty("produtoreferencias")]
        public IList<ProdutoReferenciaModel> ProdutoReferencias { get; set; }

        /// <summary>
        /// Source of both validation passes: each unit's NCMId is length-checked, and its (NCMId,
        /// NCMEx) pair is matched against the NCM tax tables.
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
        /// Read by the Cofins check in ProdutoBaseValidacao, which matches on NCMId, NCMEx and
        /// enquadramento only, not on UF.
        /// </summary>
        [JsonProperty("ncmcofinss")]
        public IList<NCMCofinsModel> NCMCofinss { get; set; }

        [JsonProperty("ncmcofinsprodutos")]
        public IList<NCMCofinsProdutoModel> NCMCofinsProdutos { get; set; }

        /// <summary>
        /// Read by the PIS check, matched on NCMId, NCMEx and enquadramento like the Cofins rows.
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
        /// Consulted only when ProdutoBaseValidacao runs with enquadramento 0; for any other value
        /// this list is not read.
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
        /// Read by the ICMS check, the only one that also needs OrigemUFId and DestinoUFId to equal
        /// the arguments. A row for the right NCM with another UF pair does not count.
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

        /// <summary>
        /// This key has a capital P, so serialized output carries it exactly as written. The other
        /// keys in this class are all lowercase.
        /// </summary>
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

        /// <summary>
        /// Discount, pay-X-take-Y and combined promotions each come as a head list plus lists under
        /// the same key prefix for bins, empresas, itens and referencias.
        /// </summary>
        [JsonProperty("promocaodescontos")]
        public IList<PromocaoDescontoModel> PromocaoDescontos { get; set; }

        [JsonProperty("promocaodescontobins")]
        public IList<PromocaoDescontoBinModel> PromocaoDescontoBins { get; set; }

        [JsonProperty("promocaodescontoempresas")]
        public IList<PromocaoDescontoEmpresaModel> PromocaoDescontoEmpresas { get; set; }

        [JsonProperty("promocaodescontoitens")]
        public IList<PromocaoDescontoItemModel> PromocaoDescontoItens { get; set; }

        [JsonProperty("promocaodescontoreferencias")]
        public IList<PromocaoDescontoReferenciaModel> PromocaoDescontoReferencias { get; set; }

        [JsonProperty("promocaopaguexleveys")]
        public IList<PromocaoPagueXLeveYModel> PromocaoPagueXLeveYs { get; set; }

        [JsonProperty("promocaopaguexleveybins")]
        public IList<PromocaoPagueXLeveYBinModel> PromocaoPagueXLeveYBins { get; set; }

        [JsonProperty("promocaopaguexleveyreferencias")]
        public IList<PromocaoPagueXLeveYReferenciaModel> PromocaoPagueXLeveYReferencias { get; set; }

        [JsonProperty("promocaopaguexleveyempresas")]
        public IList<PromocaoPagueXLeveYEmpresaModel> PromocaoPagueXLeveYEmpresas { get; set; }

        [JsonProperty("promocaopaguexleveyitens")]
        public IList<PromocaoPagueXLeveYItemModel> PromocaoPagueXLeveYItens { get; set; }

        [JsonProperty("promocaocasadas")]
        public IList<PromocaoCasadaModel> PromocaoCasadas { get; set; }

        [JsonProperty("promocaocasadaitens")]
        public IList<PromocaoCasadaItemModel> PromocaoCasadaItens { get; set; }

        [JsonProperty("promocaocasadaempresas")]
        public IList<PromocaoCasadaEmpresaModel> PromocaoCasadaEmpresas { get; set; }

        [JsonProperty("promocaocasadabins")]
        public IList<PromocaoCasadaBinModel> PromocaoCasadaBins { get; set; }

        [JsonProperty("promocaocasadareferencias")]
        public IList<PromocaoCasadaReferenciaModel> PromocaoCasadaReferencias { get; set; }

        #endregion

        /// <summary>
        /// enquadramento selects the tax-regime rows to match in every tax table. origemUFId and
        /// destinoUFId are compared with plain string equality and apply only to the ICMS lookup.
        /// </summary>
        public void ProdutoBaseValidacao(short enquadramento, string origemUFId, string destinoUFId)
        {
            // A fresh list replaces any earlier result, so calling the method twice does not
            // accumulate duplicate entries.
            Validacao = new List<ProdutoBaseValidacaoModel>();

            // The test trims before counting, so "22021000" passes, while " 2202100 " trims to 7
            // characters and "2202.10.00" has 10; both are flagged. Without AsOrdered, PLINQ does
            // not promise that these entries keep the order of ProdutoUnidades. The foreach body
            // still runs on the calling thread, one item at a time.
            foreach (var item in ProdutoUnidades.Where(p => p.NCMId.Trim().Length != 8).AsParallel())
            {
                // A unit whose ProdutoId has no entry in Produtos is still recorded, with no
                // Descricao.
                var produto = Produtos.Where(p => p.ProdutoId == item.ProdutoId).FirstOrDefault();
                // One entry per unit, not per product, so a product with two badly coded units
                // appears twice with the same Identificador.
                Validacao.Add(new ProdutoBaseValidacaoModel
                {
                    TipoValidacao  = "NCM/SH incompleto",
                    Identificador = item.ProdutoId.ToString(),
                    Descricao = produto?.Descricao,
                    Observacao = "O NCM/SH informado no produto/serviço não tem 8 digitos"
                });
            }
        
            // Grouping on the tuple collapses units that share an NCM/EX pair, so each pair is
            // looked up once. For example, three units with 22021000/null and one with
            // 22021000/"01" give two pairs. Keys compare as exact strings, with no trimming or
            // case folding, and a unit already flagged in the first pass is still checked here.
            foreach (var item in ProdutoUnidades.GroupBy(p => (p.NCMId, p.NCMEx)).Select(g => new { NCMId = g.Key.NCMId, NCMEx = g.Key.NCMEx }).AsParallel())
            {
                // All five fields must match on a single row. If rows for the NCM exist only for
                // another enquadramento or another origin/destination pair, the pair is still
                // reported as missing ICMS.
                if (!NCMICMSs.Any(p => p.NCMId == item.NCMId && p.NCMEx == item.NCMEx && p.Enquadramento == enquadramento && p.OrigemUFId == origemUFId && p.DestinoUFId == destinoUFId))
                {
                    // Identificador joins NCMId and NCMEx with a space, and a null NCMEx
                    // concatenates as empty text, so 22021000 with no EX becomes "22021000 " with
                    // a trailing space.
                    Validacao.Add(new ProdutoBaseValidacaoModel
                    {
                        TipoValidacao = "Tributação",
                        Identificador = item.NCMId + " " + item.NCMEx,
                        Descricao = "NCM - ICMS ",
                        Observacao = "Não há Informação tributárias para o NCM/SH "
                    });
                }
                // The PIS lookup ignores UF, so one row per NCM/EX and enquadramento covers every
                // origin and destination.
                if (!NCMPISs.Any(p => p.NCMId == item.NCMId && p.NCMEx == item.NCMEx && p.Enquadramento == enquadramento))
                {
                    // Same identifier format as the ICMS entry. Only Descricao tells these entries
                    // apart, so one pair can yield up to four entries with the same Identificador.
                    Validacao.Add(new ProdutoBaseValidacaoModel
                    {
                        TipoValidacao = "Tributação",
                        Identificador = item.NCMId + " " + item.NCMEx,
                        Descricao = "NCM - PIS ",
                        Observacao = "Não há Informação tributárias para o NCM/SH "
                    });
                }
                // Cofins uses the same three-field match as PIS. Each tax is tested on its own, so
                // a missing Cofins row is reported even when the PIS row exists.
                if (!NCMCofinss.Any(p => p.NCMId == item.NCMId && p.NCMEx == item.NCMEx && p.Enquadramento == enquadramento))
                {
                    // Entry layout matches the other tax checks, with Descricao naming Cofins.
                    Validacao.Add(new ProdutoBaseValidacaoModel
                    {
                        TipoValidacao = "Tributação",
                        Identificador = item.NCMId + " " + item.NCMEx,
                        Descricao = "NCM - Cofins ",
                        Observacao = "Não há Informação tributárias para o NCM/SH "
                    });
                }
                // The && short-circuits on enquadramento, so for any nonzero regime NCMSimpless is
                // not read at all. Inside the lookup, p.Enquadramento is compared to the same
                // value, which is 0 whenever this branch runs.
                if (enquadramento == 0 && !NCMSimpless.Any(p => p.NCMId == item.NCMId
                      && p.NCMEx == item.NCMEx
                      && p.Enquadramento == enquadramento))
                {
                    // Added after the ICMS, PIS and Cofins entries for the same pair, so a pair
                    // with no rows anywhere under enquadramento 0 produces four entries in that
                    // order.
                    Validacao.Add(new ProdutoBaseValidacaoModel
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
