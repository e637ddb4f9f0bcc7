/*
 * Checks the helpers that name load package files and read the category back from a name, plus the
 * check for a file held open by another handle. Names are a four-digit id, the category word with
 * GZIP or JSON, and a three-digit version. CategoriaCargaGZIP must invert the GZIP form.
 */
using System.IO;
using WelleNix.Parceria.WApp.PDV.Interna.Enums;
using WelleNix.Parceria.WApp.PDV.Interna.Extensions;
using Xunit;

namespace WelleNix.Parceria.WApp.PDV.Interna.Tests
{
    public class IOExtensionsTests
    {
        [Theory]
        [InlineData(UtilitarioEnum.CategoriaCargaEnum.Produto, "0012.ProdutoGZIP.003", "0012.ProdutoJSON.003")]
        [InlineData(UtilitarioEnum.CategoriaCargaEnum.ListaExibicao, "0012.ListaExibicaoGZIP.003", "0012.ListaExibicaoJSON.003")]
        [InlineData(UtilitarioEnum.CategoriaCargaEnum.Pessoa, "0012.EmpresaGZIP.003", "0012.EmpresaJSON.003")]
        public void NomePacoteCarga_LidoDeVoltaComoAMesmaCategoria(UtilitarioEnum.CategoriaCargaEnum categoria, string nomeGZIP, string nomeJSON)
        {
            // 12 and 3 are padded to 0012 and 003; Pessoa maps to the word Empresa, not to its own
            // name.
            string nome = IOExtensions.NomePacoteCargaGZIP(12, 3, (int)categoria);

            Assert.Equal(nomeGZIP, nome);
            Assert.Equal(nomeJSON, IOExtensions.NomePacoteCargaJSON(12, 3, (int)categoria));
            // Only the file name matters here; the test never creates the path.
            Assert.Equal((int)categoria, new FileInfo(Path.Combine(Path.GetTempPath(), nome)).CategoriaCargaGZIP());
        }

        [Fact]
        public void NomePacoteCarga_CategoriaDesconhecidaDaVazio()
        {
            // Cupom has no package name, and a number outside the enum behaves the same: both give
            // an empty string.
            Assert.Equal(string.Empty, IOExtensions.NomePacoteCargaGZIP(1, 1, (int)UtilitarioEnum.CategoriaCargaEnum.Cupom));
            Assert.Equal(string.Empty, IOExtensions.NomePacoteCargaJSON(1, 1, 999));
        }

        [Theory]
        [InlineData("0012.OutraCoisaGZIP.003")]
        [InlineData("0012.ProdutoGZIP.abc")]
        [InlineData("0012.ProdutoJSON.003")]
        public void CategoriaCargaGZIP_NomeSemPadraoDaMenosUm(string nome)
        {
            // An unknown category word, a non-numeric version and a JSON-form name are all
            // rejected with -1.
            Assert.Equal(-1, new FileInfo(Path.Combine(Path.GetTempPath(), nome)).CategoriaCargaGZIP());
        }

        [Fact]
        public void IsArquivoBloqueado_VerdadeiroEnquantoAbertoFalsoDepois()
        {
            string caminho = Path.GetTempFileName();
            try
            {
                var arquivo = new FileInfo(caminho);
                // FileShare.Read still lets others read, yet the file counts as blocked while this
                // handle stays open.
                using (new FileStream(caminho, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    Assert.True(arquivo.IsArquivoBloqueado());
                }
                // Disposing the stream releases the file, so the same FileInfo now reports it
                // free.
                Assert.False(arquivo.IsArquivoBloqueado());
            }
            finally
            {
                File.Delete(caminho);
            }
        }
    }
}
