/*
 * Exercises the gateway client classes end to end against the server process that GatewayFixture
 * starts. The tests cover tokens, the RX and TX load queues, and create-read-update-delete for
 * people, identifications, services and PDVs. All tests share one server and its stored data, so
 * each uses its own CNPJ to keep records apart, and each takes a fresh token from the fixture.
 * Reads of deleted records are expected to return null, while a route the server does not serve is
 * expected to raise HttpRequestException.
 */
using System;
using System.Linq;
using System.Net.Http;
using WelleNix.Parceria.WApp.PDV.Interna.Enums;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Base;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Processos;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Seguranca;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Geral.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.PDV.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.PDV.Processos;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Seguranca;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Utilitario.Cadastros;
using Xunit;

namespace WelleNix.Parceria.WApp.PDV.Interna.Tests
{
    [Collection("Gateway")]
    public class GatewayTests
    {
        /// <summary>
        /// Loads are created as ProdutoComercial; Produto is used to show that a query for another
        /// category finds nothing.
        /// </summary>
        private const short Comercial = (short)UtilitarioEnum.CategoriaCargaEnum.ProdutoComercial;
        private const short Produto = (short)UtilitarioEnum.CategoriaCargaEnum.Produto;

        private readonly GatewayFixture gateway;

        public GatewayTests(GatewayFixture gateway)
        {
            this.gateway = gateway;
        }

        /// <summary>
        /// One load offered to each listed PDV, carrying a fixed package text that later reads
        /// compare against.
        /// </summary>
        private static CargaApiBaseModel Carga(string cnpj, params int[] pdvs)
        {
            return new CargaApiBaseModel { TipoPessoa = 2, CNPJ = cnpj, Categoria = Comercial, CargaArquivo = "pacote", PDVs = pdvs.Select(p => new CargaPDVApiModel { PDVId = p }).ToList() };
        }

        /// <summary>
        /// Marks the load concluded for a single PDV only, so other PDVs of the same load can still
        /// take it.
        /// </summary>
        private static CargaSituacaoApiBaseModel Concluida(string cnpj, long cargaId, int pdv)
        {
            return new CargaSituacaoApiBaseModel { TipoPessoa = 2, CNPJ = cnpj, CargaId = cargaId, Situacao = (short)UtilitarioEnum.CargaSituacaoEnum.Concluido, PDV = new CargaPDVApiModel { PDVId = pdv, VersaoApp = "1.0" } };
        }

        /// <summary>
        /// Asserts that the call raises HttpRequestException while every route points at a path
        /// the stand-in does not serve, which it answers with 404 and no body.
        /// </summary>
        private static void AssertErroHttpSemRota(Action chamada)
        {
            // PDV_ENDERECO_BASE is process-wide. Appending a path segment sends every call to an
            // unknown route, and the finally block restores the address so later tests in the
            // collection reach the server again.
            string endereco = Environment.GetEnvironmentVariable("PDV_ENDERECO_BASE");
            Environment.SetEnvironmentVariable("PDV_ENDERECO_BASE", endereco + "ausente/");
            try
            {
                Assert.Throws<HttpRequestException>(chamada);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PDV_ENDERECO_BASE", endereco);
            }
        }

        [Fact]
        public void Token_ObtidoRenovadoESenhaErradaRecusada()
        {
            using (var parceria = new TokenParceria())
            {
                TokenModel token = parceria.ObterToken(GatewayFixture.Usuario, GatewayFixture.Senha);
                // Refresh takes the current JWT together with the refresh token.
                TokenModel renovado = parceria.AtualizarToken(token.JwtToken, token.AtualizacaoToken);

                Assert.True(token.Sucesso && renovado.Sucesso);
                Assert.NotEqual(token.JwtToken, renovado.JwtToken);
                // The first refresh token is refused once it has been used, even when paired with
                // the new JWT.
                Assert.False(parceria.AtualizarToken(renovado.JwtToken, token.AtualizacaoToken).Sucesso);
                Assert.False(parceria.ObterToken(GatewayFixture.Usuario, "errada").Sucesso);
                AssertErroHttpSemRota(() => parceria.ObterToken(GatewayFixture.Usuario, GatewayFixture.Senha));
            }
        }

        [Fact]
        public void CargaRX_ListadaTomadaConcluidaEExcluida()
        {
            // Yesterday and tomorrow bound the date filters, so a load added today falls inside
            // them.
            string token = gateway.Token(), cnpj = "11111111000111";
            string ontem = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), amanha = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            using (var carga = new CargaApiParceria())
            {
                Assert.True(carga.AdicionarRX(token, Carga(cnpj, 1, 2)).Sucesso);
                // Exactly one load is available to PDV 1, which confirms the add and yields the id
                // used by the later calls.
                long id = Assert.Single(carga.ObterListaCargaDisponivelRX(token, 2, cnpj, 1, ontem).Cargas).CargaId;
                Assert.Null(carga.ObterCargaProximaRX(token, 2, cnpj, 1, Produto));
                Assert.Equal("pacote", carga.ObterCargaProximaRX(token, 2, cnpj, 1, Comercial).CargaArquivo);

                // After PDV 1 concludes, the load is listed as applied with situation 1 and is no
                // longer offered to PDV 1, while PDV 2 still receives it.
                Assert.True(carga.AlterarRX(token, Concluida(cnpj, id, 1)).Sucesso);
                Assert.Equal(1, Assert.Single(carga.ObterListaCargaAplicadaRX(token, 2, cnpj, 1, ontem, amanha).Cargas).Situacao);
                Assert.Null(carga.ObterCargaProximaRX(token, 2, cnpj, 1, Comercial));
                Assert.Equal(id, carga.ObterCargaProximaRX(token, 2, cnpj, 2, Comercial).CargaId);

                Assert.Equal("pacote", carga.ObterCargaRX(token, 2, cnpj, id).CargaArquivo);
                // Deleting takes the same situation model; afterwards the direct read by id
                // returns null.
                Assert.True(carga.ExcluirRX(token, Concluida(cnpj, id, 1)).Sucesso);
                Assert.Null(carga.ObterCargaRX(token, 2, cnpj, id));
            }
        }

        [Fact]
        public void CargaTX_TomadaEConcluidaForaDasCargasRX()
        {
            string token = gateway.Token(), cnpj = "22222222000122";
            using (var carga = new CargaApiParceria())
            {
                Assert.True(carga.AdicionarTX(token, Carga(cnpj, 1)).Sucesso);
                // A TX load does not appear in the RX queue and is reached only through the TX
                // methods.
                Assert.Null(carga.ObterCargaProximaRX(token, 2, cnpj, 1, Comercial));
                long id = carga.ObterCargaProximaTX(token, 2, cnpj, 1, Comercial).CargaId;

                Assert.True(carga.AlterarTX(token, Concluida(cnpj, id, 1)).Sucesso);
                Assert.Null(carga.ObterCargaProximaTX(token, 2, cnpj, 1, Comercial));
            }
        }

        [Fact]
        public void Pessoa_AdicionadaLidaAlteradaEExcluida()
        {
            string token = gateway.Token(), cnpj = "33333333000133";
            using (var api = new PessoaApiParceria())
            {
                var model = new PessoaApiBaseModel { Pessoa = new PessoaApiModel { TipoPessoa = 2, CNPJ = cnpj, Nome = "Loja" } };
                Assert.True(api.Adicionar(token, model).Sucesso);
                Assert.Equal("Loja", api.Consultar(token, 2, cnpj).Pessoa.Nome);

                model.Pessoa.Nome = "Loja Centro";
                Assert.True(api.Alterar(token, model).Sucesso);
                Assert.Equal("Loja Centro", api.Consultar(token, 2, cnpj).Pessoa.Nome);
                // After the delete, Consultar returns null instead of throwing.
                Assert.True(api.Excluir(token, model).Sucesso);
                Assert.Null(api.Consultar(token, 2, cnpj));
                // With a bad route, Adicionar throws instead of returning an unsuccessful result.
                AssertErroHttpSemRota(() => api.Adicionar(token, model));
            }
        }

        [Fact]
        public void Identificacao_AdicionadaLidaAlteradaEExcluida()
        {
            string token = gateway.Token(), cnpj = "44444444000144";
            using (var api = new IdentificacaoApiParceria())
            {
                var model = new IdentificacaoApiBaseModel { Identificacao = new IdentificacaoApiModel { TipoPessoa = 2, CNPJ = cnpj, TipoServico = 3, Usuario = "caixa" } };
                Assert.True(api.Adicionar(token, model).Sucesso);
                // Identifications are looked up by person type, CNPJ and service type 3.
                Assert.Equal("caixa", api.Consultar(token, 2, cnpj, 3).Identificacao.Usuario);

                model.Identificacao.Usuario = "gerente";
                Assert.True(api.Alterar(token, model).Sucesso);
                Assert.Equal("gerente", api.Consultar(token, 2, cnpj, 3).Identificacao.Usuario);
                Assert.True(api.Excluir(token, model).Sucesso);
                Assert.Null(api.Consultar(token, 2, cnpj, 3));
            }
        }

        [Fact]
        public void IdentificacaoServico_AdicionadoLidoAlteradoEExcluido()
        {
            string token = gateway.Token(), cnpj = "55555555000155";
            using (var api = new IdentificacaoServicoApiParceria())
            {
                var model = new IdentificacaoServicoApiBaseModel { Servico = new IdentificacaoServicoApiModel { TipoPessoa = 2, CNPJ = cnpj, TipoServico = 3, IdentificacaoServicoId = 7, Url = "http://a" } };
                Assert.True(api.Adicionar(token, model).Sucesso);
                // The five-argument Consultar returns one service by id; the four-argument form
                // returns the list for that service type.
                Assert.Equal("http://a", api.Consultar(token, 2, cnpj, 3, 7).Servico.Url);

                model.Servico.Url = "http://b";
                Assert.True(api.Alterar(token, model).Sucesso);
                Assert.Equal("http://b", Assert.Single(api.Consultar(token, 2, cnpj, 3).Servicos).Url);
                Assert.True(api.Excluir(token, model).Sucesso);
                Assert.Null(api.Consultar(token, 2, cnpj, 3, 7));
            }
        }

        [Fact]
        public void PDV_AdicionadoLidoAlteradoEExcluido()
        {
            string token = gateway.Token(), cnpj = "66666666000166";
            using (var api = new PDVApiParceria())
            {
                var model = new PDVApiBaseModel { PDV = new PDVApiModel { TipoPessoa = 2, CNPJ = cnpj, PDVId = 4, Descricao = "Caixa 4" } };
                Assert.True(api.Adicionar(token, model).Sucesso);
                Assert.Equal("Caixa 4", api.Consultar(token, 2, cnpj, 4).PDV.Descricao);

                model.PDV.Inativo = 1;
                Assert.True(api.Alterar(token, model).Sucesso);
                // Inativo is changed only on the client model and sent through Alterar, so reading
                // 1 back shows the update reached the server.
                Assert.Equal(1, api.Consultar(token, 2, cnpj, 4).PDV.Inativo);
                Assert.True(api.Excluir(token, model).Sucesso);
                Assert.Null(api.Consultar(token, 2, cnpj, 4));
            }
        }

        [Fact]
        public void TokenErrado_Recusado()
        {
            using (var api = new PDVApiParceria())
            {
                // A bad token comes back as Sucesso false, not as an exception.
                Assert.False(api.Adicionar("errado", new PDVApiBaseModel { PDV = new PDVApiModel { TipoPessoa = 2, CNPJ = "77777777000177", PDVId = 1 } }).Sucesso);
            }
        }
    }
}
