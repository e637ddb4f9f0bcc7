/*
 * Holds a bundle of product and reference lists that travel as JSON, and checks its product units
 * against a separate fiscal bundle. Each list is bound to a lower-case JSON key and carries no
 * logic of its own. ProdutoBaseValidacao reads ProdutoUnidades and Produtos from this object and
 * the NCM tax lists from the ProdutoFiscalBaseModel it is given. It writes its findings into
 * Validacao, which is kept out of the JSON.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Validacao;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases
{
    /// <summary>
    /// Because the class carries DataContract, Json.NET switches to opt-in mode and serializes only
    /// members marked with JsonProperty or DataMember, so a list added without an attribute would
    /// not appear in the JSON.
    /// </summary>
    [DataContract(Name = "produtobase")]
    public class ProdutoBaseModel
    {
        /// <summary>
        /// Only ProdutoBaseValidacao fills this, replacing it with a new list on every call; it is
        /// null until the first call and is never read from or written to JSON.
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

        /// <summary>
        /// Reports problems as entries instead of throwing: first each unit whose trimmed NCMId is
        /// not exactly eight characters long, then each distinct NCMId/NCMEx pair that has no
        /// matching tax row in produtoFiscal. The enquadramento value filters every tax lookup,
        /// while origemUFId and destinoUFId filter only the ICMS lookup. ProdutoUnidades, Produtos
        /// and the produtoFiscal lists must all be set before the call.
        /// </summary>
        public void ProdutoBaseValidacao(ProdutoFiscalBaseModel produtoFiscal, short enquadramento, string origemUFId, string destinoUFId)
        {
            // Starting from an empty list keeps results from an earlier call with other parameters
            // out of this one.
            this.Validacao = new List<ProdutoBaseValidacaoModel>();

            // The value is trimmed first, so " 22030000 " counts as eight characters and passes,
            // while "2203000" (seven) is reported; only length is checked, not whether the
            // characters are digits. A foreach over a ParallelQuery runs its body on the calling
            // thread, so the Add calls never overlap, but entries may not follow the order of
            // ProdutoUnidades.
            foreach (var item in this.ProdutoUnidades.Where(p => p.NCMId.Trim().Length != 8).AsParallel())
            {
                // If no product has the same ProdutoId, produto is null and the entry's Descricao
                // stays null; if several match, the first one wins.
                var produto = this.Produtos.Where(p => p.ProdutoId == item.ProdutoId).FirstOrDefault();
                this.Validacao.Add(new ProdutoBaseValidacaoModel { TipoValidacao = "NCM/SH incompleto", Identificador = item.ProdutoId.ToString(), Descricao = produto?.Descricao, Observacao = $"O NCM/SH informado no produto/serviço não tem 8 digitos" });
            }

            // Grouping on the (NCMId, NCMEx) tuple checks each pair once, so ten units sharing the
            // same NCM and Ex produce at most one set of tax entries. Values are compared as
            // stored, without trimming.
            foreach (var item in this.ProdutoUnidades.GroupBy(p => (p.NCMId, p.NCMEx)).Select(g => new { g.Key.NCMId, g.Key.NCMEx }).AsParallel())
            {
                // An ICMS row must match on five fields: NCM, Ex, enquadramento, origin UF and
                // destination UF. A row for the right NCM under another UF pair still counts as
                // missing.
                if (!produtoFiscal.NCMICMSs.Any(p => p.NCMId == item.NCMId && p.NCMEx == item.NCMEx && p.Enquadramento == enquadramento && p.OrigemUFId == origemUFId && p.DestinoUFId == destinoUFId))
                {
                    this.Validacao.Add(new ProdutoBaseValidacaoModel { TipoValidacao = "Tributação", Identificador = item.NCMId + " " + item.NCMEx, Descricao = "NCM - ICMS ", Observacao = "Não há Informação tributárias para o NCM/SH " });
                }
                // PIS and Cofins rows are matched only on NCM, Ex and enquadramento, so a row for
                // any UF pair satisfies them.
                if (!produtoFiscal.NCMPISs.Any(p => p.NCMId == item.NCMId && p.NCMEx == item.NCMEx && p.Enquadramento == enquadramento))
                {
                    this.Validacao.Add(new ProdutoBaseValidacaoModel { TipoValidacao = "Tributação", Identificador = item.NCMId + " " + item.NCMEx, Descricao = "NCM - PIS ", Observacao = "Não há Informação tributárias para o NCM/SH " });
                }
                if (!produtoFiscal.NCMCofinss.Any(p => p.NCMId == item.NCMId && p.NCMEx == item.NCMEx && p.Enquadramento == enquadramento))
                {
                    this.Validacao.Add(new ProdutoBaseValidacaoModel { TipoValidacao = "Tributação", Identificador = item.NCMId + " " + item.NCMEx, Descricao = "NCM - Cofins ", Observacao = "Não há Informação tributárias para o NCM/SH " });
                }
                // The Simples check runs only when enquadramento is 0, so a pair yields up to four
                // entries then and up to three otherwise. Each Identificador joins NCMId and NCMEx
                // with one space, e.g. "22030000 01".
                if (enquadramento == 0)
                {
                    if (!produtoFiscal.NCMSimpless.Any(p => p.NCMId == item.NCMId && p.NCMEx == item.NCMEx && p.Enquadramento == enquadramento))
                    {
                        this.Validacao.Add(new ProdutoBaseValidacaoModel { TipoValidacao = "Tributação", Identificador = item.NCMId + " " + item.NCMEx, Descricao = "NCM - Simples ", Observacao = "Não há Informação tributárias para o NCM/SH " });
                    }
                }

            }
        }
    }
}
