/*
 * Tests for the scale and price-lookup exporters. Each test builds an in-memory product load with
 * one destination setting and calls the extension methods that write the export files. It then
 * reads the fixed-width or delimited lines back from disk and compares them field by field. The
 * constructor gives every test its own temporary folder with local and remote subfolders, which
 * the builders put into the destination settings, and Dispose deletes that folder. Balanca and
 * ConsultaPreco differ only in the type, destination and flags passed in, so each test exercises
 * one layout choice against the same two or three products.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros;
using Xunit;

namespace WelleNix.Parceria.WApp.PDV.Interna.Tests
{
    /// <summary>
    /// xUnit creates a fresh instance for every test, so the constructor and Dispose wrap each
    /// single test and no folder or culture change carries over between tests.
    /// </summary>
    public class ExportadoresTests : IDisposable
    {
        /// <summary>
        /// At 55 characters it is longer than the 22, 50 and 20 character description fields in the
        /// expected lines, so each expectation shows where the text is cut.
        /// </summary>
        private const string Biscoito = "BISCOITO RECHEADO CHOCOLATE COM MORANGO E BAUNILHA 140G";
        /// <summary>
        /// Captured before the constructor changes the culture, so Dispose can put it back.
        /// </summary>
        private readonly CultureInfo cultura = CultureInfo.CurrentCulture;
        private readonly string pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly string local;
        private readonly string remoto;

        public ExportadoresTests()
        {
            // The expected prices use '.' as decimal separator, as in "39.90", so number
            // formatting is pinned to the invariant culture for the length of the test.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            local = Directory.CreateDirectory(Path.Combine(pasta, "local")).FullName;
            remoto = Directory.CreateDirectory(Path.Combine(pasta, "remoto")).FullName;
        }

        public void Dispose()
        {
            // The recursive delete also removes whatever files the exporters wrote into local and
            // remote.
            Directory.Delete(pasta, true);
            CultureInfo.CurrentCulture = cultura;
        }

        /// <summary>
        /// Two products. Product 7 is sold by the kilo, fractional, priced 39.9, in department 3,
        /// with perishable data, a SIF registration and nutritional table 5. Product 12 is sold by
        /// unit at 4.5 in department 4 and has none of those. The four arguments go straight into
        /// the single scale setting.
        /// </summary>
        private ProdutoBalancaBaseModel Balanca(short tipo, short destino, short departamento, short nutricional)
        {
            return new ProdutoBalancaBaseModel
            {
                BalancaEmpresas = new List<BalancaEmpresaModel> { new BalancaEmpresaModel { TipoBalanca = tipo, TipoDestino = destino, DestinoLocalPasta = local, DestinoRemotoPasta = remoto, ExportarDepartamento = departamento, ExportarTabelaNutricional = nutricional } },
                Departamentos = new List<DepartamentoModel> { new DepartamentoModel { DepartamentoId = 3, Descricao = "Frios" }, new DepartamentoModel { DepartamentoId = 4, Descricao = "Mercearia" } },
                Produtos = new List<ProdutoBalancaModel>
                {
                    new ProdutoBalancaModel { ProdutoId = 7, DescricaoReduzida = "QUEIJO PRATO", DepartamentoId = 3, UnidadeId = "KG", Fabricante = "Laticinio X", TabelaNutricionalId = 5 },
                    new ProdutoBalancaModel { ProdutoId = 12, DescricaoReduzida = Biscoito + " EXTRA", DepartamentoId = 4, UnidadeId = "UN", Fabricante = "Fabrica Y" }
                },
                ProdutoUnidadeDetalhes = new List<ProdutoUnidadeDetalheModel> { new ProdutoUnidadeDetalheModel { ProdutoId = 7, UnidadeId = "KG", PermitirFracionado = 1 }, new ProdutoUnidadeDetalheModel { ProdutoId = 12, UnidadeId = "UN" } },
                ProdutoUnidadePrecos = new List<ProdutoUnidadePrecoModel> { new ProdutoUnidadePrecoModel { ProdutoId = 7, UnidadeId = "KG", Preco = 39.9m }, new ProdutoUnidadePrecoModel { ProdutoId = 12, UnidadeId = "UN", Preco = 4.5m } },
                ProdutoPereciveis = new List<ProdutoPerecivelModel> { new ProdutoPerecivelModel { ProdutoId = 7, TemperaturaMinima = 2, TemperaturaMaxima = 8, Ingredientes = "Leite, sal", ValidadeDias = 30, Conservar = "refrigerado" } },
                ProdutoEmpresaDetalhes = new List<ProdutoEmpresaDetalheModel> { new ProdutoEmpresaDetalheModel { ProdutoId = 7, RegistroTipo = "SIF", RegistroNumero = "1234" } },
                TabelaNutricionais = new List<TabelaNutricionalModel> { new TabelaNutricionalModel { TabelaNutricionalId = 5, RecomendacaoDiariaId = 1 } },
                TabelaNutricionalBalancas = new List<TabelaNutricionalBalancaModel> { new TabelaNutricionalBalancaModel { TabelaNutricionalId = 5, FilizolaPorcao = "Porcao de 30g", ToledoPorcaoQuantidadeEmbalagem = 10, ToledoPorcaoQuantidade = 30, ToledoPorcaoInteira = 1 } },
                // Kcal, carbohydrate, lactose, protein, total, saturated and trans fat, cholesterol, sodium, "alto teor de sódio".
                TabelaNutricionalOpcoes = new[] { (0, "96"), (1, "10"), (4, "1"), (6, "6"), (7, "7"), (8, "4"), (9, "2"), (10, "25"), (14, "180"), (15, "1") }
                    .Select(p => new TabelaNutricionalOpcaoModel { TabelaNutricionalId = 5, TabelaNutricionalOpcaoId = p.Item1, Valor = p.Item2 }).ToList(),
                RecomendacaoNutricionalDiarias = new List<RecomendacaoNutricionalDiariaModel> { new RecomendacaoNutricionalDiariaModel { RecomendacaoDiariaId = 1 } },
                RecomendacaoNutricionalDiariaOpcoes = new List<RecomendacaoNutricionalDiariaOpcaoModel> { new RecomendacaoNutricionalDiariaOpcaoModel { RecomendacaoDiariaId = 1, RecomendacaoDiariaOpcaoId = 0, Valor = "2000" } }
            };
        }

        /// <summary>
        /// Product 12 has two references, with quantities 1 and 6. Product 20 has a reference but
        /// no price row, so the expectations cover both the quantity multiplication and what
        /// happens to an unpriced product.
        /// </summary>
        private ProdutoConsultaPrecoBaseModel ConsultaPreco(short tipo, short destino)
        {
            return new ProdutoConsultaPrecoBaseModel
            {
                ConsultaPrecoEmpresas = new List<ConsultaPrecoEmpresaModel> { new ConsultaPrecoEmpresaModel { TipoConsultaPreco = tipo, TipoDestino = destino, DestinoLocalPasta = local, DestinoRemotoPasta = remoto } },
                Produtos = new List<ProdutoConsultaPrecoModel>
                {
                    new ProdutoConsultaPrecoModel { ProdutoId = 7, DescricaoReduzida = "QUEIJO PRATO", UnidadeId = "KG" },
                    new ProdutoConsultaPrecoModel { ProdutoId = 12, DescricaoReduzida = Biscoito, UnidadeId = "UN" },
                    new ProdutoConsultaPrecoModel { ProdutoId = 20, DescricaoReduzida = "SEM PRECO", UnidadeId = "UN" }
                },
                ProdutoReferencias = new List<ProdutoReferenciaModel>
                {
                    new ProdutoReferenciaModel { ReferenciaId = "2000007", ProdutoId = 7, UnidadeId = "KG", Quantidade = 1 },
                    new ProdutoReferenciaModel { ReferenciaId = "7891000100103", ProdutoId = 12, UnidadeId = "UN", Quantidade = 1 },
                    new ProdutoReferenciaModel { ReferenciaId = "7891000100110", ProdutoId = 12, UnidadeId = "UN", Quantidade = 6 },
                    new ProdutoReferenciaModel { ReferenciaId = "7890000000001", ProdutoId = 20, UnidadeId = "UN", Quantidade = 1 }
                },
                ProdutoUnidadePrecos = new List<ProdutoUnidadePrecoModel> { new ProdutoUnidadePrecoModel { ProdutoId = 7, UnidadeId = "KG", Preco = 39.9m }, new ProdutoUnidadePrecoModel { ProdutoId = 12, UnidadeId = "UN", Preco = 2.5m } }
            };
        }

        private string[] Ler(string arquivo)
        {
            // Reads only from the local folder; output in the remote folder is checked directly
            // with File.Exists.
            return File.ReadAllLines(Path.Combine(local, arquivo));
        }

        private void AssertArquivos(params string[] arquivos)
        {
            // Both sides are sorted, so file creation order does not matter. The check fails on an
            // extra file as well as on a missing one.
            Assert.Equal(arquivos.OrderBy(p => p), Directory.GetFiles(local).Select(Path.GetFileName).OrderBy(p => p));
        }

        [Fact]
        public void Filizola_EscreveArquivosELinhasDeLarguraFixa()
        {
            // Type 0 with departments and nutrition both enabled is expected to write six files.
            Balanca(0, 0, 1, 1).ExportarBalancaLocal();

            AssertArquivos("CADTXT.TXT", "SETORTXT.TXT", "REC_ASS.TXT", "RECMEN.TXT", "RECEXTRA.TXT", "NUTRI.TXT");
            // Product 7 line: the id padded to 6 digits, then 'P' where product 12 has 'U'. Next
            // comes the description padded to 22 (12 letters plus 10 spaces), then 39.9 as
            // seven-digit cents 0003990, then validity 30 as 030. Product 12 has no perishable
            // row, so its validity is 000, and its " EXTRA" suffix falls past the 22 characters.
            Assert.Equal(new[] { "000007PQUEIJO PRATO          0003990030", "000012U" + Biscoito.Substring(0, 22) + "0000450000" }, Ler("CADTXT.TXT"));
            // Department name padded to 12, then the product id, then seven zeros.
            Assert.Equal(new[] { "Frios       000007" + "0000000", "Mercearia   000012" + "0000000" }, Ler("SETORTXT.TXT"));
        }

        [Theory]
        [InlineData(1, false)]
        [InlineData(2, false)]
        [InlineData(3, false)]
        [InlineData(4, true)]
        public void ToledoMGV_ItensDeUmaLarguraENutricionalConformeModelo(short tipo, bool mgv7)
        {
            // Departments off and nutrition on; among these cases, only type 4 is expected to add
            // the second nutritional section.
            Balanca(tipo, 0, 0, 1).ExportarBalancaLocal();

            string fim = "1" + new string('0', 16) + new string(' ', 13);
            AssertArquivos("ITENSMGV.TXT", "CONSERVA.TXT", "TXINFO.TXT", "INFNUTRI.TXT");
            // With departments off, both lines start with 01. The third character is 0 for the
            // kilo product and 1 for the unit product. Then come the id, the price in six-digit
            // cents and the validity. After that the 50-character description (Biscoito is cut),
            // the id again, 000, the nutritional table id (0005 for product 7, 0000 for product
            // 12) and a flag that is 1 only for product 7.
            Assert.Equal(new[]
            {
                "010000007003990030" + "QUEIJO PRATO".PadRight(50) + "000007" + "000" + "0005" + "1" + fim,
                "011000012000450000" + Biscoito.PadRight(50).Substring(0, 50) + "000012" + "000" + "0000" + "0" + fim
            }, Ler("ITENSMGV.TXT"));
            // Only the first six characters, the product id, are checked on each info line.
            Assert.Equal(new[] { "000007", "000012" }, Ler("TXINFO.TXT").Select(p => p.Substring(0, 6)));
            // Skips the 6-digit id and three text blocks of 100, 56 and 56 characters. What
            // remains is built from RegistroTipo SIF and RegistroNumero 1234.
            Assert.Equal("Reg.Tipo SIF nº 1234.", Ler("CONSERVA.TXT").Single().Substring(6 + 100 + 56 + 56).TrimEnd());

            // Portion, kcal, carbohydrate, protein, total, saturated and trans fat, fibre, sodium.
            string nutricional = "N0000050" + "030" + "0" + "01" + "0" + "00" + "0096" + "0100" + "060" + "070" + "040" + "020" + "000" + "01800" + "0000";
            // Types 1 to 3 end after the first section; type 4 appends a second one after a '|'.
            if (mgv7)
            {
                // Then the package portion, the same fields with sugars, the "alto teor" flags, lactose, galactose and their flag.
                nutricional += "|0" + "010" + "030" + "0" + "01" + "0" + "00" + "0096" + "0100" + "000" + "000" + "060" + "070" + "040" + "020" + "000" + "01800" + "001" + "00010" + "00000" + "1" + "000000000000000" + "0000000";
            }
            // Exactly one record is expected, for table 5, since product 12 has no nutritional
            // table.
            Assert.Equal(nutricional, Ler("INFNUTRI.TXT").Single());
        }

        [Fact]
        public void ToledoMGV_ComDepartamentosSemNutricional()
        {
            // Type 4 with departments on and nutrition off, the mirror of the previous settings.
            Balanca(4, 0, 1, 0).ExportarBalancaLocal();

            AssertArquivos("ITENSMGV.TXT", "CONSERVA.TXT", "TXINFO.TXT", "DEPTO.TXT");
            // Department id in two digits, name padded to 40, then 0.
            Assert.Equal(new[] { "03" + "Frios".PadRight(40) + "0", "04" + "Mercearia".PadRight(40) + "0" }, Ler("DEPTO.TXT"));
            // With departments on, the two leading characters of each item carry its department id
            // instead of 01.
            Assert.Equal(new[] { "03", "04" }, Ler("ITENSMGV.TXT").Select(p => p.Substring(0, 2)));
            // Offset 77 is 18 + 50 + 6 + 3, the nutritional table field. It stays 0000 for product
            // 7 when nutrition is off, where the other test gives 0005.
            Assert.Equal("0000", Ler("ITENSMGV.TXT")[0].Substring(77, 4));
        }

        [Theory]
        [InlineData(0, true, false)]
        [InlineData(1, false, true)]
        [InlineData(2, true, true)]
        public void Destino_EscolheAsPastasLocalERemota(short destino, bool emLocal, bool emRemoto)
        {
            // Both exporters take the same destination value, so each case checks scale and
            // price-lookup routing together: 0 local only, 1 remote only, 2 both.
            var balanca = Balanca(4, destino, 0, 0);
            var consultaPreco = ConsultaPreco(0, destino);
            // Local and remote exports are called in every case; only the destination decides
            // which of them write a file.
            balanca.ExportarBalancaLocal();
            balanca.ExportarBalancaRemoto();
            consultaPreco.ExportarConsultaPrecoLocal();
            consultaPreco.ExportarConsultaPrecoRemoto();

            Assert.Equal(emLocal, File.Exists(Path.Combine(local, "ITENSMGV.TXT")));
            Assert.Equal(emRemoto, File.Exists(Path.Combine(remoto, "ITENSMGV.TXT")));
            Assert.Equal(emLocal, File.Exists(Path.Combine(local, "PRICETAB.TXT")));
            Assert.Equal(emRemoto, File.Exists(Path.Combine(remoto, "PRICETAB.TXT")));
        }

        [Theory]
        [InlineData(0, "PRICETAB.TXT", "0000002000007|QUEIJO PRATO|39.90|", "7891000100103|" + Biscoito + "|2.50|", "7891000100110|" + Biscoito + "|15.00|")]
        [InlineData(1, "PRODUTOS.CSV", "0000002000007;QUEIJO PRATO        ;3990;0;0;0;0", "7891000100103;BISCOITO RECHEADO CH;250;0;0;0;0", "7891000100110;BISCOITO RECHEADO CH;1500;0;0;0;0")]
        [InlineData(2, "PRODNCAD.TXT", "0000002000007QUEIJO PRATO               39.90", "7891000100103BISCOITO RECHEADO CH        2.50", "7891000100110BISCOITO RECHEADO CH       15.00")]
        public void ConsultaPreco_UmaLinhaPorReferenciaComPreco(short tipo, string arquivo, params string[] linhas)
        {
            // Destination 0, so the file lands in the local folder that Ler reads.
            ConsultaPreco(tipo, 0).ExportarConsultaPrecoLocal();

            AssertArquivos(arquivo);
            // Sorted, so line order is not checked. The 2000007 reference is padded to 13 digits,
            // and the six-unit reference is priced 6 × 2.50 = 15.00. No line is expected for
            // product 20. Type 1 writes cents and a 20-character description; type 2 writes a
            // 20-character description and a 12-character right-aligned price.
            Assert.Equal(linhas.OrderBy(p => p), Ler(arquivo).OrderBy(p => p));
        }
    }
}
