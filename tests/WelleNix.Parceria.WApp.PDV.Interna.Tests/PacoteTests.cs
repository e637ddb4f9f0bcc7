using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Fiscal.Cadastros;
using Xunit;

namespace WelleNix.Parceria.WApp.PDV.Interna.Tests
{
    public class PacoteTests
    {
        private static readonly DateTime Data = new DateTime(2026, 12, 14, 10, 30, 0);

        /// <summary>
        /// Each row: a package service, a package with one filled row, and the pacotecompleto flag.
        /// </summary>
        public static IEnumerable<object[]> Pacotes()
        {
            yield return new object[] { new ProdutoParceria(), new ProdutoBaseModel { Produtos = new List<ProdutoModel> { new ProdutoModel { ProdutoId = 7, Descricao = "Arroz", UsoId = 2, Inativo = 1 } } }, true };
            yield return new object[] { new ProdutoFiscalParceria(), new ProdutoFiscalBaseModel { NCMICMSs = new List<NCMICMSModel> { new NCMICMSModel { NCMId = "10063021", OrigemUFId = "SP", Aliquota = 18.25m } } }, false };
            yield return new object[] { new CertificadoTokenParceria(), new CertificadoTokenBaseModel { Certificados = new List<CertificadoModel> { new CertificadoModel { CertificadoId = 3, Descricao = "A1", Vencimento = Data } } }, true };
            yield return new object[] { new EmpresaEnquadramentoParceria(), new EmpresaEnquadramentoBaseModel { EmpresaAliquotas = new List<EmpresaAliquotaModel> { new EmpresaAliquotaModel { EmpresaId = 1, ICMS = 17.5m } } }, false };
            yield return new object[] { new EnderecoDocumentoEletronicoParceria(), new EnderecoDocumentoEletronicoBaseModel { EnderecoDocumentoEletronicos = new List<EnderecoDocumentoEletronicoModel> { new EnderecoDocumentoEletronicoModel { EnderecoDocumentoEletronicoId = "NFCe", Descricao = "Autorização" } } }, true };
        }

        [Theory]
        [MemberData(nameof(Pacotes))]
        public void GerarJSON_ObterJSON_SalvarJSON_DevolvemOPacote(object servico, object pacote, bool pacoteCompleto)
        {
            var tipo = servico.GetType();
            var gerar = tipo.GetMethod("GerarJSON");
            bool temPacoteCompleto = gerar.GetParameters().Length == 5;
            var argumentos = temPacoteCompleto
                ? new object[] { "PDV8", "PDV Server 8", "8.0.0.0", pacoteCompleto, pacote }
                : new object[] { "PDV8", "PDV Server 8", "8.0.0.0", pacote };

            string json = (string)gerar.Invoke(servico, argumentos);
            object lido = tipo.GetMethod("ObterJSON").Invoke(servico, new object[] { json });

            Assert.Equal("PDV8", Valor(lido, "AppSigla"));
            Assert.Equal("PDV Server 8", Valor(lido, "AppNome"));
            Assert.Equal("8.0.0.0", Valor(lido, "AppVersao"));
            Assert.Equal(JsonConvert.SerializeObject(pacote), JsonConvert.SerializeObject(Valor(lido, "Pacote")));
            if (temPacoteCompleto)
            {
                Assert.Equal(pacoteCompleto ? 1 : 0, (int)JObject.Parse(json)["pacotecompleto"]);
            }

            string caminho = Path.GetTempFileName();
            try
            {
                tipo.GetMethod("SalvarJSON").Invoke(servico, new object[] { caminho }.Concat(argumentos).ToArray());
                Assert.Equal(json, File.ReadAllText(caminho));
            }
            finally
            {
                File.Delete(caminho);
            }
        }

        private static object Valor(object objeto, string propriedade)
        {
            return objeto.GetType().GetProperty(propriedade).GetValue(objeto);
        }
    }
}
