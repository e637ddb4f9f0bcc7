using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Movimentador.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.PDV.Cadastros;
using Xunit;

namespace WelleNix.Parceria.WApp.PDV.Interna.Tests
{
    public class MovimentadorPacoteTests
    {
        // Each case: the service, a package with one row, and a piece of the JSON it must carry.
        public static IEnumerable<object[]> Pacotes()
        {
            yield return Movimentador();
            yield return Finalizadora();
            yield return TabelaPreco();
        }

        static object[] Movimentador() => new object[]
        {
            new MovimentadorParceria(),
            new MovimentadorBaseModel
            {
                Movimentadores = new List<MovimentadorModel> { new MovimentadorModel { MovimentadorId = 7, Nome = "Ana", TipoPessoa = 1, DataCadastro = new DateTime(2024, 5, 1, 10, 30, 0) } },
                MovimentadorEnderecos = new List<MovimentadorEnderecoModel> { new MovimentadorEnderecoModel { MovimentadorId = 7, EnderecoId = 1, Logradouro = "Rua A", CEP = "01001000", UFId = "SP", CidadeId = 3550308 } },
                LimiteCreditos = new List<LimiteCreditoModel> { new LimiteCreditoModel { MovimentadorId = 7, LimiteCreditoTipo = 1, Valor = 1500.5m } }
            },
            "\"limitecreditos\":[{\"pr1\":7,\"pr2\":1,\"pr3\":1500.5}]"
        };

        static object[] Finalizadora() => new object[]
        {
            new FinalizadoraParceria(),
            new FinalizadoraBaseModel
            {
                FormaPagamentos = new List<FormaPagamentoModel> { new FormaPagamentoModel { FormaPagamentoId = 2, Descricao = "Crediário" } },
                CondicaoPagamentos = new List<CondicaoPagamentoModel> { new CondicaoPagamentoModel { CondicaoPagamentoId = 5, Descricao = "30/60" } },
                FormaCondicaoPagamentos = new List<FormaCondicaoPagamentoModel> { new FormaCondicaoPagamentoModel { FormaPagamentoId = 2, CondicaoPagamentoId = 5 } },
                CondicaoPagamentoParcelas = new List<CondicaoPagamentoParcelaModel> { new CondicaoPagamentoParcelaModel { CondicaoPagamentoId = 5, ParcelaId = 1, Dias = 30, Percentual = 50.25m } }
            },
            "\"condicaopagamentoparcelas\":[{\"pr1\":5,\"pr2\":1,\"pr3\":30,\"pr4\":50.25}]"
        };

        static object[] TabelaPreco() => new object[]
        {
            new TabelaPrecoParceria(),
            new TabelaPrecoBaseModel
            {
                TabelaPrecos = new List<TabelaPrecoModel> { new TabelaPrecoModel { TabelaPrecoId = 4, Descricao = "Atacado", DataCadastro = new DateTime(2024, 1, 2), DataVencimento = new DateTime(2024, 12, 31) } },
                TabelaPrecoItens = new List<TabelaPrecoItemModel> { new TabelaPrecoItemModel { EmpresaId = 1, TabelaPrecoId = 4, ProdutoId = 10, UnidadeId = "UN", Preco = 9.9m } },
                ClienteTabelaPrecos = new List<ClienteTabelaPrecoModel> { new ClienteTabelaPrecoModel { EmpresaId = 1, MovimentadorId = 7, TabelaPrecoId = 4 } }
            },
            "\"clientetabelaprecos\":[{\"pr1\":1,\"pr2\":7,\"pr3\":4}]"
        };

        [Theory]
        [MemberData(nameof(Pacotes))]
        public void GerarObterSalvar_DevolvemOPacote(object servico, object pacote, string trecho)
        {
            dynamic parceria = servico;
            string json = parceria.GerarJSON("PDV8", "PDV Server 8", "8.0.0.0", true, (dynamic)pacote);
            Assert.Contains(trecho, json);

            dynamic lido = parceria.ObterJSON(json);
            Assert.Equal("PDV8", (string)lido.AppSigla);
            Assert.Equal((short)1, (short)lido.PacoteCompleto);
            Assert.Equal(JsonConvert.SerializeObject(pacote), JsonConvert.SerializeObject((object)lido.Pacote));

            string caminho = Path.GetTempFileName();
            try
            {
                parceria.SalvarJSON(caminho, "PDV8", "PDV Server 8", "8.0.0.0", true, (dynamic)pacote);
                Assert.Equal(json, File.ReadAllText(caminho));
            }
            finally
            {
                File.Delete(caminho);
            }
        }
    }
}
