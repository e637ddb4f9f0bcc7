/*
 * Checks the product validation list produced by ProdutoBaseValidacao against fixed product, unit
 * and fiscal data. The method runs on a product package paired with a separate fiscal package, and
 * on three packages that hold both kinds of list themselves. A dynamic helper fills either shape.
 * The results are flattened into sorted "type|identifier|description" strings, so only their
 * content is compared, not their order.
 */
using System.Collections.Generic;
using System.Linq;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Validacao;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases;
using Xunit;

namespace WelleNix.Parceria.WApp.PDV.Interna.Tests
{
    public class ProdutoBaseValidacaoTests
    {
        /// <summary>
        /// Two products: "Arroz" with a 4-digit NCM and no tax rule, "Feijao" with an ICMS rule for
        /// SP to SP only, a PIS rule and a Simples rule, all for the given enquadramento, and no
        /// Cofins rule.
        /// </summary>
        private static void Preencher(dynamic produtos, dynamic fiscal, short enquadramento)
        {
            // Feijao has two units with the same NCM, and the expected lists hold one entry per
            // NCM for it, not one per unit.
            produtos.Produtos = new List<ProdutoModel> { new ProdutoModel { ProdutoId = 1, Descricao = "Arroz" }, new ProdutoModel { ProdutoId = 2, Descricao = "Feijao" } };
            produtos.ProdutoUnidades = new List<ProdutoUnidadeModel>
            {
                new ProdutoUnidadeModel { ProdutoId = 1, UnidadeId = "UN", NCMId = "1006", NCMEx = "" },
                new ProdutoUnidadeModel { ProdutoId = 2, UnidadeId = "UN", NCMId = "07133319", NCMEx = "" },
                new ProdutoUnidadeModel { ProdutoId = 2, UnidadeId = "KG", NCMId = "07133319", NCMEx = "" }
            };
            fiscal.NCMICMSs = new List<NCMICMSModel> { new NCMICMSModel { NCMId = "07133319", NCMEx = "", Enquadramento = enquadramento, OrigemUFId = "SP", DestinoUFId = "SP" } };
            fiscal.NCMPISs = new List<NCMPISModel> { new NCMPISModel { NCMId = "07133319", NCMEx = "", Enquadramento = enquadramento } };
            fiscal.NCMCofinss = new List<NCMCofinsModel>();
            fiscal.NCMSimpless = new List<NCMSimplesModel> { new NCMSimplesModel { NCMId = "07133319", NCMEx = "", Enquadramento = enquadramento } };
        }

        private static string[] Entradas(IList<ProdutoBaseValidacaoModel> validacao)
        {
            // A null description becomes empty and only the description is trimmed, so identifiers
            // keep their trailing space, as in 1006 followed by a space.
            return validacao.Select(v => v.TipoValidacao + "|" + v.Identificador + "|" + (v.Descricao ?? "").Trim()).OrderBy(v => v).ToArray();
        }

        [Fact]
        public void ProdutoBaseModel_ListaNCMIncompletoETributacaoFaltante()
        {
            var produto = new ProdutoBaseModel();
            var fiscal = new ProdutoFiscalBaseModel();
            Preencher(produto, fiscal, 0);

            // Destination RJ does not match Feijao's SP-to-SP ICMS rule, so 07133319 lacks ICMS.
            // The empty Cofins list leaves both NCMs without Cofins. Arroz has no rules and lacks
            // all four.
            produto.ProdutoBaseValidacao(fiscal, 0, "SP", "RJ");

            Assert.Equal(new[]
            {
                "NCM/SH incompleto|1|Arroz",
                "Tributação|07133319 |NCM - Cofins",
                "Tributação|07133319 |NCM - ICMS",
                "Tributação|1006 |NCM - Cofins",
                "Tributação|1006 |NCM - ICMS",
                "Tributação|1006 |NCM - PIS",
                "Tributação|1006 |NCM - Simples"
            }, Entradas(produto.Validacao));

            // Outside enquadramento 0 the Simples rule is not required, and the list starts anew.
            Preencher(produto, fiscal, 1);
            // With enquadramento 1 and SP to SP, Feijao's ICMS rule matches and no Simples entry
            // is expected. None of the first run's extra entries remain.
            produto.ProdutoBaseValidacao(fiscal, 1, "SP", "SP");

            Assert.Equal(new[]
            {
                "NCM/SH incompleto|1|Arroz",
                "Tributação|07133319 |NCM - Cofins",
                "Tributação|1006 |NCM - Cofins",
                "Tributação|1006 |NCM - ICMS",
                "Tributação|1006 |NCM - PIS"
            }, Entradas(produto.Validacao));

            // A unit whose product is not in the list is still recorded, with no description.
            produto.Produtos.RemoveAt(0);
            // After removing Arroz from Produtos, its unit is still reported under product 1.
            produto.ProdutoBaseValidacao(fiscal, 1, "SP", "SP");

            Assert.Contains("NCM/SH incompleto|1|", Entradas(produto.Validacao));
        }

        public static IEnumerable<object[]> PacotesComValidacao()
        {
            // These packages hold product and fiscal lists together, so they validate against
            // their own lists.
            yield return new object[] { new ListaRapidaBaseModel() };
            yield return new object[] { new PromocaoPDVBaseModel() };
            yield return new object[] { new TabelaPrecoBaseModel() };
        }

        [Theory]
        [MemberData(nameof(PacotesComValidacao))]
        public void PacoteComListasFiscais_ValidaSuasProprias(dynamic pacote)
        {
            Preencher(pacote, pacote, 0);

            // This overload takes no fiscal model. With enquadramento 0 and SP to SP, 1006 also
            // lacks Simples while Feijao lacks only Cofins.
            pacote.ProdutoBaseValidacao((short)0, "SP", "SP");

            Assert.Equal(new[]
            {
                "NCM/SH incompleto|1|Arroz",
                "Tributação|07133319 |NCM - Cofins",
                "Tributação|1006 |NCM - Cofins",
                "Tributação|1006 |NCM - ICMS",
                "Tributação|1006 |NCM - PIS",
                "Tributação|1006 |NCM - Simples"
            }, Entradas((IList<ProdutoBaseValidacaoModel>)pacote.Validacao));

            // Removing Arroz again must still yield the unit entry for product 1 with an empty
            // description.
            pacote.Produtos.RemoveAt(0);
            pacote.ProdutoBaseValidacao((short)0, "SP", "SP");

            Assert.Contains("NCM/SH incompleto|1|", Entradas((IList<ProdutoBaseValidacaoModel>)pacote.Validacao));
        }
    }
}
