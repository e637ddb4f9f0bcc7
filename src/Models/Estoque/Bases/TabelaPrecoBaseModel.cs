/*
 * Holds a large set of catalog lists (countries, states, CFOP, NCM tax rules, products and their
 * units, prices, movimentadores, clients, credit limits, price tables) that move as one JSON
 * object, with each list bound to a lowercase key by Newtonsoft attributes. After the lists are
 * filled, typically by deserialization, ProdutoBaseValidacao can be called with a tax regime code
 * and an origin and destination UF. It checks the product units against the NCM tax lists and
 * stores what it finds in Validacao. The method reads ProdutoUnidades, Produtos, NCMICMSs, NCMPISs
 * and NCMCofinss, and also NCMSimpless when the regime code is 0. Those lists must be non-null
 * before the call, since LINQ throws on a null source.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Validacao;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases
{
    /// <summary>
    /// Because the class carries DataContract, Newtonsoft switches to opt-in mode: only members
    /// marked with JsonProperty or DataMember are written or read. The contract name applies to
    /// DataContractSerializer; the JSON keys come from each JsonProperty.
    /// </summary>
    [DataContract(Name = "tabelaprecobase")]
    public class TabelaPrecoBaseModel
    {
        /// <summary>
        /// Holds the findings of the last ProdutoBaseValidacao call. It stays null until that
        /// method runs and is replaced, not appended to, on each call. JsonIgnore and the opt-in
        /// mode both keep it out of the JSON.
        /// </summary>
        [JsonIgnore]
        public IList<ProdutoBaseValidacaoModel> Validacao { get; set; }

        /// <summary>
        /// Geographic reference lists. Nothing in this class reads them; they are only carried
        /// along with the rest of the payload.
        /// </summary>
        [JsonProperty("paises")]
        public IList<PaisModel> Paises { get; set; }

        [JsonProperty("ufs")]
        public IList<UFModel> UFs { get; set; }

        /// <summary>
        /// The CFOP list is followed by per-tax CFOP lists (Cofins, ICMS, IPI, PIS, Simples), each
        /// under its own JSON key.
        /// </summary>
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

        /// <summary>
        /// NCM/SH entries and their links to NVE and CEST codes. The validation below never reads
        /// these lists. It checks NCM codes only by length and by presence in the per-tax NCM
        /// lists.
        /// </summary>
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
        /// ProdutoBaseValidacao reads this list only to find a description for flagged units,
        /// matching on ProdutoId.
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
        /// The validation iterates over this list. Each entry's NCMId and NCMEx drive both the
        /// length check and the tax lookups.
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
        /// The per-tax NCM lists start here. ProdutoBaseValidacao reads only NCMCofinss, NCMPISs,
        /// NCMSimpless and NCMICMSs, matching on NCMId, NCMEx and Enquadramento.
        /// </summary>
        [JsonProperty("ncmcofinss")]
        public IList<NCMCofinsModel> NCMCofinss { get; set; }

        [JsonProperty("ncmcofinsprodutos")]
        public IList<NCMCofinsProdutoModel> NCMCofinsProdutos { get; set; }

        [JsonProperty("ncmpiss")]
        public IList<NCMPISModel> NCMPISs { get; set; }

        [JsonProperty("ncmpisprodutos")]
        public IList<NCMPISProdutoModel> NCMPISProdutos { get; set; }

        [JsonProperty("ncmipis")]
        public IList<NCMIPIModel> NCMIPIs { get; set; }

        [JsonProperty("ncmipiprodutos")]
        public IList<NCMIPIProdutoModel> NCMIPIProdutos { get; set; }

        [JsonProperty("ncmsimpless")]
        public IList<NCMSimplesModel> NCMSimpless { get; set; }

        [JsonProperty("ncmsimplesprodutos")]
        public IList<NCMSimplesProdutoModel> NCMSimplesProdutos { get; set; }

        [JsonProperty("ncmcides")]
        public IList<NCMCideModel> NCMCides { get; set; }

        [JsonProperty("ncmcideprodutos")]
        public IList<NCMCideProdutoModel> NCMCideProdutos { get; set; }

        /// <summary>
        /// The ICMS entry is the only one matched on origin and destination UF as well as on NCM
        /// and regime.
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
        /// This key has a capital letter, unlike the others. Output uses it exactly as written,
        /// while Newtonsoft's reader also accepts a name that differs only in case.
        /// </summary>
        [JsonProperty("ncmicmssubstituicaotributariaProdutos")]
        public IList<NCMICMSSubstituicaoTributariaProdutoModel> NCMICMSSubstituicaoTributariaProdutos { get; set; }

        [JsonProperty("ncmicmssubstituicaotributariaexcecoes")]
        public IList<NCMICMSSubstituicaoTributariaExcecaoModel> NCMICMSSubstituicaoTributariaExcecoes { get; set; }

        [JsonProperty("ncmtributacoes")]
        public IList<NCMTributacaoModel> NCMTributacoes { get; set; }

        [JsonProperty("produtounidadeipiselos")]
        public IList<ProdutoUnidadeIPISeloModel> ProdutoUnidadeIPISelos { get; set; }

        /// <summary>
        /// Price and promotion lists per product unit. They are serialized with the rest and are
        /// not used by the validation.
        /// </summary>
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
        /// These types are written with the Movimentador.Cadastros prefix, so they resolve to that
        /// namespace even though several other Cadastros namespaces are imported.
        /// </summary>
        [JsonProperty("situacoes")]
        public IList<Movimentador.Cadastros.SituacaoModel> Situacoes { get; set; }

        [JsonProperty("situacaotipos")]
        public IList<Movimentador.Cadastros.SituacaoTipoModel> SituacaoTipos { get; set; }

        [JsonProperty("tipoocorrencias")]
        public IList<Movimentador.Cadastros.TipoOcorrenciaModel> TipoOcorrencias { get; set; }

        [JsonProperty("prazomedios")]
        public IList<Movimentador.Cadastros.PrazoMedioModel> PrazoMedios { get; set; }

        [JsonProperty("descontos")]
        public IList<Movimentador.Cadastros.DescontoModel> Descontos { get; set; }

        [JsonProperty("movimentadores")]
        public IList<Movimentador.Cadastros.MovimentadorModel> Movimentadores { get; set; }

        [JsonProperty("movimentadordetalhes")]
        public IList<Movimentador.Cadastros.MovimentadorDetalheModel> MovimentadorDetalhes { get; set; }

        [JsonProperty("movimentadorpessoafisicas")]
        public IList<Movimentador.Cadastros.MovimentadorPessoaFisicaModel> MovimentadorPessoaFisicas { get; set; }

        [JsonProperty("movimentadorpessoajuridicas")]
        public IList<Movimentador.Cadastros.MovimentadorPessoaJuridicaModel> MovimentadorPessoaJuridicas { get; set; }

        [JsonProperty("movimentadorenderecos")]
        public IList<Movimentador.Cadastros.MovimentadorEnderecoModel> MovimentadorEnderecos { get; set; }

        [JsonProperty("movimentadorenderecoseletronicos")]
        public IList<Movimentador.Cadastros.MovimentadorEnderecoEletronicoModel> MovimentadorEnderecosEletronicos { get; set; }

        [JsonProperty("movimentadortelefones")]
        public IList<Movimentador.Cadastros.MovimentadorTelefoneModel> MovimentadorTelefones { get; set; }

        [JsonProperty("movimentadortipos")]
        public IList<Movimentador.Cadastros.MovimentadorTipoModel> MovimentadorTipos { get; set; }

        [JsonProperty("movimentadoratividades")]
        public IList<Movimentador.Cadastros.MovimentadorAtividadeModel> MovimentadorAtividades { get; set; }

        [JsonProperty("movimentadorclassificacoes")]
        public IList<Movimentador.Cadastros.MovimentadorClassificacaoModel> MovimentadorClassificacoes { get; set; }

        [JsonProperty("movimentadorvinculos")]
        public IList<Movimentador.Cadastros.MovimentadorVinculoModel> MovimentadorVinculos { get; set; }

        /// <summary>
        /// Client, card and credit-limit lists from the Movimentador namespace. They are only
        /// carried in the payload.
        /// </summary>
        [JsonProperty("clientes")]
        public IList<Movimentador.Cadastros.ClienteModel> Clientes { get; set; }

        [JsonProperty("clientesdescontos")]
        public IList<Movimentador.Cadastros.ClienteDescontoModel> ClientesDescontos { get; set; }

        [JsonProperty("cartoes")]
        public IList<Movimentador.Cadastros.CartaoModel> Cartoes { get; set; }

        [JsonProperty("cartaoinformacoes")]
        public IList<Movimentador.Cadastros.CartaoInformacaoModel> CartaoInformacoes { get; set; }

        [JsonProperty("cartaolimites")]
        public IList<Movimentador.Cadastros.CartaoLimiteModel> CartaoLimites { get; set; }

        [JsonProperty("limitecreditos")]
        public IList<Movimentador.Cadastros.LimiteCreditoModel> LimiteCreditos { get; set; }

        [JsonProperty("limitecreditotipos")]
        public IList<Movimentador.Cadastros.LimiteCreditoTipoModel> LimiteCreditoTipos { get; set; }

        [JsonProperty("limitecreditotipocheques")]
        public IList<Movimentador.Cadastros.LimiteCreditoTipoChequeModel> LimiteCreditoTipoCheques { get; set; }

        [JsonProperty("limitecreditotipoconvenios")]
        public IList<Movimentador.Cadastros.LimiteCreditoTipoConvenioModel> LimiteCreditoTipoConvenios { get; set; }

        [JsonProperty("limitecreditotipocrediarios")]
        public IList<Movimentador.Cadastros.LimiteCreditoTipoCrediarioModel> LimiteCreditoTipoCrediarios { get; set; }

        /// <summary>
        /// The JSON key is the singular "tabelapreco", while the property name is plural.
        /// </summary>
        [JsonProperty("tabelapreco")]
        public IList<TabelaPrecoModel> TabelaPrecos { get; set; }

        [JsonProperty("tabelaprecoitens")]
        public IList<TabelaPrecoItemModel> TabelaPrecoItens { get; set; }

        [JsonProperty("clientetabelaprecos")]
        public IList<ClienteTabelaPrecoModel> ClienteTabelaPrecos { get; set; }

        [JsonProperty("finalizadoraempresas")]
        public IList<FinalizadoraEmpresaModel> FinalizadoraEmpresas { get; set; }

        /// <summary>
        /// Builds a new Validacao list in two passes. The first flags product units whose NCM is
        /// not 8 characters. The second takes each distinct NCM and exception pair and flags every
        /// tax list that has no row for it. Only the ICMS lookup uses origemUFId and destinoUFId;
        /// the regime code is matched in every lookup and also turns the Simples check on or off.
        /// </summary>
        public void ProdutoBaseValidacao(short enquadramento, string origemUFId, string destinoUFId)
        {
            // Starts a new list, so findings from an earlier call are dropped.
            Validacao = new List<ProdutoBaseValidacaoModel>();

            // Only the trimmed length is tested. "2202100" (7 characters) is flagged, while
            // "22021000 " trims to 8 and passes; non-digit characters are not checked. A null
            // NCMId throws inside the query. foreach over a ParallelQuery runs its body on the
            // calling thread, but the order of results is not fixed.
            foreach (ProdutoUnidadeModel item in ProdutoUnidades.Where(p => p.NCMId.Trim().Length != 8).AsParallel())
            {
                // Takes the first product with a matching ProdutoId. When none exists, the ?.
                // below leaves Descricao null instead of throwing.
                ProdutoModel produto = Produtos.Where(p => p.ProdutoId == item.ProdutoId).FirstOrDefault();

                // Identificador is the product id, not the unit. A product with two short-NCM
                // units therefore produces two entries with the same identifier.
                Validacao.Add(new ProdutoBaseValidacaoModel
                {
                    TipoValidacao = "NCM/SH incompleto",
                    Identificador = item.ProdutoId.ToString(),
                    Descricao = produto?.Descricao,
                    Observacao = "O NCM/SH informado no produto/serviço não tem 8 digitos"
                });
            }

            // Grouping on the anonymous key and selecting the key yields each distinct NCMId and
            // NCMEx pair once. For example, three units with ("22021000", "") and one with
            // ("22021000", "01") give two pairs. Pairs already flagged as incomplete above are
            // checked here as well.
            foreach (var item in ProdutoUnidades
                .GroupBy(p => new { p.NCMId, p.NCMEx })
                .Select(g => new { g.Key.NCMId, g.Key.NCMEx })
                .AsParallel())
            {
                // All five fields must match. A row for origin SP and destination SP does not
                // satisfy a call with destination RJ, even when the NCM, exception and regime are
                // the same.
                if (!NCMICMSs.Any(p => p.NCMId == item.NCMId && p.NCMEx == item.NCMEx && p.Enquadramento == enquadramento && p.OrigemUFId == origemUFId && p.DestinoUFId == destinoUFId))
                {
                    // Each missing tax adds its own entry, so one pair can add up to four.
                    // Identificador joins NCMId and NCMEx with a space, e.g. "22021000 01"; a null
                    // NCMEx concatenates as empty, giving "22021000 ".
                    Validacao.Add(new ProdutoBaseValidacaoModel
                    {
                        TipoValidacao = "Tributação",
                        Identificador = item.NCMId + " " + item.NCMEx,
                        Descricao = "NCM - ICMS ",
                        Observacao = "Não há Informação tributárias para o NCM/SH "
                    });
                }

                // The PIS match ignores the UFs; only NCM, exception and regime code count.
                if (!NCMPISs.Any(p => p.NCMId == item.NCMId && p.NCMEx == item.NCMEx && p.Enquadramento == enquadramento))
                {
                    Validacao.Add(new ProdutoBaseValidacaoModel
                    {
                        TipoValidacao = "Tributação",
                        Identificador = item.NCMId + " " + item.NCMEx,
                        Descricao = "NCM - PIS ",
                        Observacao = "Não há Informação tributárias para o NCM/SH "
                    });
                }

                // The Cofins lookup uses the same three-field match as PIS.
                if (!NCMCofinss.Any(p => p.NCMId == item.NCMId && p.NCMEx == item.NCMEx && p.Enquadramento == enquadramento))
                {
                    Validacao.Add(new ProdutoBaseValidacaoModel
                    {
                        TipoValidacao = "Tributação",
                        Identificador = item.NCMId + " " + item.NCMEx,
                        Descricao = "NCM - Cofins ",
                        Observacao = "Não há Informação tributárias para o NCM/SH "
                    });
                }

                // Simples is checked only when the regime code is 0. With any other code, the &&
                // short-circuits and NCMSimpless is never read, so that list may then be null.
                // When the check runs, only rows with Enquadramento 0 can match.
                if (enquadramento == 0
                    && !NCMSimpless.Any(p => p.NCMId == item.NCMId && p.NCMEx == item.NCMEx && p.Enquadramento == enquadramento))
                {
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
