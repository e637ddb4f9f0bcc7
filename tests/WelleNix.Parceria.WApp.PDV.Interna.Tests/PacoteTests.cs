/*
 * Runs round-trip tests over every package service through reflection. For each row, the test
 * picks the GerarJSON arguments by that method's parameter count and turns the package into JSON.
 * It reads the JSON back with ObterJSON and compares the app fields and the package by
 * re-serializing both with Newtonsoft. It then writes the same output to a temporary file through
 * SalvarJSON. A second test requires every concrete JsonConverter in the services assembly to
 * write decimals with a point and two places under a comma culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Base;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Processos;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Consultas;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Fiscal.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Geral.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Movimentador.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.PDV.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.PDV.Movimentos;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.PDV.Processos;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Totem.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Utilitario.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Utilitario.Consultas;
using Xunit;

namespace WelleNix.Parceria.WApp.PDV.Interna.Tests
{
    public class PacoteTests
    {
        /// <summary>
        /// A fixed timestamp keeps each row's serialized JSON the same across runs, so text
        /// comparisons of generated and saved output are stable.
        /// </summary>
        private static readonly DateTime Data = new DateTime(2026, 12, 14, 10, 30, 0);

        /// <summary>
        /// Each call builds a new list, so the rows that reuse promotions, tributações or fluxos
        /// never share one list instance.
        /// </summary>
        private static List<ProdutoUnidadePrecoPromocaoModel> Promocoes() => new List<ProdutoUnidadePrecoPromocaoModel> { new ProdutoUnidadePrecoPromocaoModel { ProdutoId = 7, UnidadeId = "KG", Preco = 19.9m, DataInicial = Data, DataFinal = Data.AddDays(7) } };

        private static List<NCMTributacaoModel> Tributacoes() => new List<NCMTributacaoModel> { new NCMTributacaoModel { NCMId = "10063021", AliquotaNacional = 13.45m, DataCadastro = Data } };

        private static List<FluxoModel> Fluxos() => new List<FluxoModel> { new FluxoModel { EmpresaId = 1, PDVId = 2, DataHora = Data, Valor = 150.75m, CanceladoMotivoId = 4 } };

        /// <summary>
        /// Each row: a package service, a package with one filled row, and the pacotecompleto flag.
        /// </summary>
        public static IEnumerable<object[]> Pacotes()
        {
            // Each row fills only one list or object of its package, enough to prove that data
            // survives the round trip; the other members stay at their defaults and are compared
            // too.
            yield return new object[] { new ProdutoParceria(), new ProdutoBaseModel { Produtos = new List<ProdutoModel> { new ProdutoModel { ProdutoId = 7, Descricao = "Arroz", UsoId = 2, Inativo = 1 } } }, true };
            yield return new object[] { new ProdutoFiscalParceria(), new ProdutoFiscalBaseModel { NCMICMSs = new List<NCMICMSModel> { new NCMICMSModel { NCMId = "10063021", OrigemUFId = "SP", Aliquota = 18.25m } } }, false };
            yield return new object[] { new CertificadoTokenParceria(), new CertificadoTokenBaseModel { Certificados = new List<CertificadoModel> { new CertificadoModel { CertificadoId = 3, Descricao = "A1", Vencimento = Data } } }, true };
            yield return new object[] { new EmpresaEnquadramentoParceria(), new EmpresaEnquadramentoBaseModel { EmpresaAliquotas = new List<EmpresaAliquotaModel> { new EmpresaAliquotaModel { EmpresaId = 1, ICMS = 17.5m } } }, false };
            yield return new object[] { new ProdutoComercialParceria(), new ProdutoComercialBaseModel { ProdutoUnidadePrecoPromocoes = Promocoes() }, false };
            yield return new object[] { new ProdutoBalancaParceria(), new ProdutoBalancaBaseModel { ProdutoUnidadePrecos = new List<ProdutoUnidadePrecoModel> { new ProdutoUnidadePrecoModel { ProdutoId = 7, UnidadeId = "KG", Preco = 32.9m } } }, true };
            yield return new object[] { new ProdutoConsultaPrecoParceria(), new ProdutoConsultaPrecoBaseModel { ProdutoReferencias = new List<ProdutoReferenciaModel> { new ProdutoReferenciaModel { ReferenciaId = "7891000", ProdutoId = 7, Quantidade = 6m } } }, true };
            yield return new object[] { new ParametroParceria(), new ParametroBaseModel { Parametros = new List<ParametroModel> { new ParametroModel { ParametroId = 5, Descricao = "Troco", Opcao = "S" } } }, false };
            yield return new object[] { new PessoaParceria(), new PessoaBaseModel { Pessoa = new PessoaModel { PessoaId = 9, Nome = "Ana", DataCadastro = Data, TipoPessoa = 1 } }, true };
            yield return new object[] { new ListaExibicaoParceria(), new ListaExibicaoBaseModel { ProdutoUnidadePrecoPromocoes = Promocoes() }, false };
            yield return new object[] { new ReceitaParceria(), new ReceitaBaseModel { Receitas = new List<ReceitaModel> { new ReceitaModel { ReceitaId = 1, Descricao = "Bolo", Tempo = TimeSpan.FromMinutes(45) } } }, true };
            yield return new object[] { new SugestaoParceria(), new SugestaoBaseModel { Sugestoes = new List<SugestaoModel> { new SugestaoModel { SugestaoId = 2, Descricao = "Vinho" } } }, false };
            yield return new object[] { new CampanhaParceria(), new CampanhaBaseModel { Campanhas = new List<CampanhaModel> { new CampanhaModel { CampanhaPDVId = 3, Descricao = "Natal", DataInicial = Data, DataFinal = Data.AddDays(10) } } }, true };
            yield return new object[] { new EmpresaPDVCargaParceria(), new EmpresaPDVCargaBaseModel { Data = Data, EmpresaPDVCargas = new List<EmpresaPDVCargaModel> { new EmpresaPDVCargaModel { EmpresaId = 1, PDVId = 2, CategoriaCargaId = 7, CargaDataHora = Data } } }, false };
            yield return new object[] { new ListaRapidaParceria(), new ListaRapidaBaseModel { NCMTributacoes = Tributacoes() }, true };
            yield return new object[] { new PromocaoPDVParceria(), new PromocaoPDVBaseModel { NCMTributacoes = Tributacoes() }, false };
            yield return new object[] { new OpcaoParceria(), new OpcaoBaseModel { Opcoes = new List<OpcaoModel> { new OpcaoModel { OpcaoId = 4, Descricao = "Venda", ImagemCupomTamanho = 80 } } }, true };
            yield return new object[] { new ComunicacaoParceria(), new ComunicacaoBaseModel { Comunicacao = new ComunicacaoModel { UltimaComunicacao = Data } }, false };
            yield return new object[] { new AberturaParceria(), new AberturaBaseModel { Abertura = new AberturaModel { DataAbertura = Data.Date, DataHoraInicio = Data } }, true };
            yield return new object[] { new CupomParceria(), new CupomBaseModel { Fluxos = Fluxos() }, false };
            yield return new object[] { new FluxoParceria(), new FluxoBaseModel { Fluxos = Fluxos() }, true };
            // This row's package carries AppSigla itself instead of receiving it as an argument,
            // which fits the single-parameter branch that compares the whole package.
            yield return new object[] { new PessoaConsultaApiParceria(), new PessoaConsultaApiBaseModel { AppSigla = "PDV8", PessoaId = 9, PessoaNome = "Ana", CNPJ = "12345678000190" }, false };
            // PacoteCompleto is set on the model while the row flag is false, so the model value
            // must come back unchanged whatever the flag does.
            yield return new object[] { new ListaPessoaConsultaApiParceria(), new ListaPessoaConsultaApiBaseModel { AppSigla = "PDV8", PacoteCompleto = 1, Pessoas = new List<PessoaApiModel> { new PessoaApiModel { PessoaId = 9, Nome = "Ana", DataCadastro = Data } } }, false };
            yield return new object[] { new PDVParceria(), new PDVBaseModel { PDV = new PDVModel { PDVId = 2, Descricao = "Caixa 2" }, LimiteCreditos = new List<LimiteCreditoModel> { new LimiteCreditoModel { MovimentadorId = 7, LimiteCreditoTipo = 1, Valor = 300.5m } } }, true };
            yield return new object[] { new OperadorParceria(), new OperadorBaseModel { Operadores = new List<OperadorModel> { new OperadorModel { MovimentadorId = 7, NomeReduzido = "Ana", Desconto = 5.5m, OperadorReferencia = 1 } } }, false };
            // Multi-list packages check that several related lists serialize side by side and come
            // back in the same shape.
            yield return new object[]
            {
                new MovimentadorParceria(),
                new MovimentadorBaseModel
                {
                    Movimentadores = new List<MovimentadorModel> { new MovimentadorModel { MovimentadorId = 7, Nome = "Ana", TipoPessoa = 1, DataCadastro = Data } },
                    MovimentadorEnderecos = new List<MovimentadorEnderecoModel> { new MovimentadorEnderecoModel { MovimentadorId = 7, EnderecoId = 1, Logradouro = "Rua A", CEP = "01001000", UFId = "SP", CidadeId = 3550308 } },
                    LimiteCreditos = new List<LimiteCreditoModel> { new LimiteCreditoModel { MovimentadorId = 7, LimiteCreditoTipo = 1, Valor = 1500.5m } }
                },
                true
            };
            yield return new object[]
            {
                new FinalizadoraParceria(),
                new FinalizadoraBaseModel
                {
                    FormaPagamentos = new List<FormaPagamentoModel> { new FormaPagamentoModel { FormaPagamentoId = 2, Descricao = "Crediário" } },
                    CondicaoPagamentos = new List<CondicaoPagamentoModel> { new CondicaoPagamentoModel { CondicaoPagamentoId = 5, Descricao = "30/60" } },
                    CondicaoPagamentoParcelas = new List<CondicaoPagamentoParcelaModel> { new CondicaoPagamentoParcelaModel { CondicaoPagamentoId = 5, ParcelaId = 1, Dias = 30, Percentual = 50.25m } }
                },
                false
            };
            yield return new object[]
            {
                new TabelaPrecoParceria(),
                new TabelaPrecoBaseModel
                {
                    TabelaPrecos = new List<TabelaPrecoModel> { new TabelaPrecoModel { TabelaPrecoId = 4, Descricao = "Atacado", DataCadastro = Data, DataVencimento = Data.AddMonths(6) } },
                    TabelaPrecoItens = new List<TabelaPrecoItemModel> { new TabelaPrecoItemModel { EmpresaId = 1, TabelaPrecoId = 4, ProdutoId = 10, UnidadeId = "UN", Preco = 9.9m } },
                    ClienteTabelaPrecos = new List<ClienteTabelaPrecoModel> { new ClienteTabelaPrecoModel { EmpresaId = 1, MovimentadorId = 7, TabelaPrecoId = 4 } }
                },
                true
            };
            yield return new object[] { new EnderecoDocumentoEletronicoParceria(), new EnderecoDocumentoEletronicoBaseModel { EnderecoDocumentoEletronicos = new List<EnderecoDocumentoEletronicoModel> { new EnderecoDocumentoEletronicoModel { EnderecoDocumentoEletronicoId = "NFCe", Descricao = "Autorização" } } }, true };
        }

        [Theory]
        [MemberData(nameof(Pacotes))]
        public void GerarJSON_ObterJSON_SalvarJSON_DevolvemOPacote(object servico, object pacote, bool pacoteCompleto)
        {
            var tipo = servico.GetType();
            // GetMethod by name alone assumes a single public GerarJSON; with several overloads it
            // throws AmbiguousMatchException.
            var gerar = tipo.GetMethod("GerarJSON");
            int parametros = gerar.GetParameters().Length;
            // Five parameters take app acronym, name, version, the flag and the package; four drop
            // the flag; any other count passes the package alone.
            var argumentos = parametros == 5
                ? new object[] { "PDV8", "PDV Server 8", "8.0.0.0", pacoteCompleto, pacote }
                : parametros == 4 ? new object[] { "PDV8", "PDV Server 8", "8.0.0.0", pacote } : new object[] { pacote };

            // Reflection wraps any exception thrown by the service in a TargetInvocationException,
            // so failures surface in that form.
            string json = (string)gerar.Invoke(servico, argumentos);
            object lido = tipo.GetMethod("ObterJSON").Invoke(servico, new object[] { json });

            // The API consultation services read back the package itself, with its own app fields.
            if (parametros == 1)
            {
                // Comparing serialized text checks every serialized property by value, not whether
                // ObterJSON returned the same instance.
                Assert.Equal(JsonConvert.SerializeObject(pacote), JsonConvert.SerializeObject(lido));
                return;
            }
            // The three app fields must come back exactly as passed to GerarJSON, read off the
            // returned wrapper by property name.
            Assert.Equal("PDV8", Valor(lido, "AppSigla"));
            Assert.Equal("PDV Server 8", Valor(lido, "AppNome"));
            Assert.Equal("8.0.0.0", Valor(lido, "AppVersao"));
            // The package nested in the wrapper must re-serialize to the same text as the
            // original, covering decimals, dates and TimeSpan values.
            Assert.Equal(JsonConvert.SerializeObject(pacote), JsonConvert.SerializeObject(Valor(lido, "Pacote")));
            if (parametros == 5)
            {
                // The raw JSON must hold a lowercase pacotecompleto key holding 1 or 0; casting a
                // missing key to int throws, which also fails the test.
                Assert.Equal(pacoteCompleto ? 1 : 0, (int)JObject.Parse(json)["pacotecompleto"]);
            }

            // GetTempFileName creates an empty file, so SalvarJSON overwrites an existing path
            // rather than creating a new one.
            string caminho = Path.GetTempFileName();
            try
            {
                // SalvarJSON receives the path followed by exactly the arguments given to
                // GerarJSON, and must write the same text GerarJSON returned.
                tipo.GetMethod("SalvarJSON").Invoke(servico, new object[] { caminho }.Concat(argumentos).ToArray());
                Assert.Equal(json, File.ReadAllText(caminho));
            }
            finally
            {
                // The file is deleted in finally, so a failed assertion leaves no temporary file
                // behind.
                File.Delete(caminho);
            }
        }

        [Fact]
        public void ConversoresDeDecimal_EscrevemPontoEmQualquerCultura()
        {
            // The current culture is saved, switched to pt-BR and restored in finally, so later
            // tests in the same thread keep the original culture.
            var cultura = CultureInfo.CurrentCulture;
            // pt-BR uses a comma as decimal separator, so a converter that formats with the
            // current culture would write 1234,50 and fail.
            CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                // Scans the assembly that holds ProdutoParceria for non-abstract JsonConverter
                // types; Activator needs each to have a public parameterless constructor.
                foreach (var tipo in typeof(ProdutoParceria).Assembly.GetTypes().Where(t => typeof(JsonConverter).IsAssignableFrom(t) && !t.IsAbstract))
                {
                    var conversor = (JsonConverter)Activator.CreateInstance(tipo);
                    // Default Newtonsoft output for 1234.5m is 1234.5, so every converter found
                    // must handle decimal and pad to two places; the type name is the failure
                    // message.
                    Assert.True(JsonConvert.SerializeObject(new[] { 1234.5m }, conversor) == "[1234.50]", tipo.Name);
                    (conversor as IDisposable)?.Dispose();
                }
            }
            finally
            {
                CultureInfo.CurrentCulture = cultura;
            }
        }

        private static object Valor(object objeto, string propriedade)
        {
            // GetProperty returns null for an unknown name, so a missing property ends in a
            // NullReferenceException.
            return objeto.GetType().GetProperty(propriedade).GetValue(objeto);
        }
    }
}
