// The library's one short example: a back office sends a product package to one PDV through the
// gateway, then, as that PDV, takes the next product load, reads the package back and marks the
// load done. Arguments: [user] [password] [product description]; the gateway address comes from
// PDV_ENDERECO_BASE.
using System;
using System.Collections.Generic;
using WelleNix.Parceria.WApp.PDV.Interna.Enums;
using WelleNix.Parceria.WApp.PDV.Interna.Extensions;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Processos;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.PDV.Processos;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Seguranca;

namespace WelleNix.Parceria.WApp.PDV.Interna.Exemplo
{
    /// <summary>
    /// Runs the send, take and close steps in order against one gateway client, and stops at the
    /// first refused step with exit code 1.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// EmpresaId and PDVId appear in the package name, the RX header, the PDV list and the
        /// close call, so changing one here moves the whole flow to another company or PDV.
        /// </summary>
        const int EmpresaId = 1, PDVId = 2;
        const string CNPJ = "12345678000190";

        public static int Main(string[] args)
        {
            // Each missing argument falls back to its own default: with the single argument caixa,
            // usuario is caixa and senha stays pdv.
            string usuario = args.Length > 0 ? args[0] : "pdv", senha = args.Length > 1 ? args[1] : "pdv";
            string descricao = args.Length > 2 ? args[2] : "ARROZ TIPO 1 5KG";
            // The category enum is cast to short once and reused for the package name, the send
            // and the lookup, so all three agree.
            short categoria = (short)UtilitarioEnum.CategoriaCargaEnum.Produto;

            var token = new TokenParceria().ObterToken(usuario, senha);
            if (!token.Sucesso)
            {
                return Falha("Token refused: " + token.Mensagem);
            }
            Console.WriteLine("1. Token obtained.");

            // One product with id 7 is packed. Step 4 reads the first product of whichever package
            // comes back, which is this one when the gateway returns this load.
            var pacote = new ProdutoBaseModel { Produtos = new List<ProdutoModel> { new ProdutoModel { ProdutoId = 7, Descricao = descricao } } };
            string json = new ProdutoParceria().GerarJSON("PDV8", "PDV Server 8", "8.0.0.0", true, pacote);
            // The package name is only printed; the JSON text itself travels in CargaArquivo.
            Console.WriteLine("2. Package {0} built ({1} characters).", IOExtensions.NomePacoteCargaJSON(EmpresaId, PDVId, categoria), json.Length);

            // All three gateway calls share this client, which is disposed when the block ends,
            // including on the early returns.
            using (var carga = new CargaApiParceria())
            {
                var envio = carga.AdicionarRX(token.JwtToken, new CargaApiBaseModel
                {
                    AppSigla = "PDV8", AppNome = "PDV Server 8", AppVersao = "8.0.0.0", EmpresaId = EmpresaId, TipoPessoa = 1, CNPJ = CNPJ,
                    DataHoraRecebida = DateTime.Now, Categoria = categoria, CargaArquivo = json,
                    PDVs = new List<CargaPDVApiModel> { new CargaPDVApiModel { EmpresaId = EmpresaId, TipoPessoa = 1, CNPJ = CNPJ, PDVId = PDVId } }
                });
                if (!envio.Sucesso)
                {
                    return Falha("RX load refused: " + envio.Mensagem);
                }
                Console.WriteLine("3. RX load sent for PDV {0}: {1}", PDVId, envio.Mensagem);

                // Asks for the next waiting load for the same CNPJ, PDV and category; a null
                // result ends the run with exit code 1.
                var proxima = carga.ObterCargaProximaRX(token.JwtToken, 1, CNPJ, PDVId, categoria);
                if (proxima == null)
                {
                    return Falha("No product load waiting for PDV " + PDVId + ".");
                }
                var produto = new ProdutoParceria().ObterJSON(proxima.CargaArquivo).Pacote.Produtos[0];
                Console.WriteLine("4. PDV {0} took load {1}: product {2} \"{3}\".", PDVId, proxima.CargaId, produto.ProdutoId, produto.Descricao);

                // The returned CargaId goes both in the header and in the PDV entry, together with
                // the Concluido status and the processing time.
                var situacao = carga.AlterarRX(token.JwtToken, new CargaSituacaoApiBaseModel
                {
                    AppSigla = "PDV8", AppNome = "PDV Server 8", AppVersao = "8.0.0.0", EmpresaId = EmpresaId, TipoPessoa = 1, CNPJ = CNPJ,
                    CargaId = proxima.CargaId, Situacao = (short)UtilitarioEnum.CargaSituacaoEnum.Concluido,
                    PDV = new CargaPDVApiModel { EmpresaId = EmpresaId, TipoPessoa = 1, CNPJ = CNPJ, CargaId = proxima.CargaId, PDVId = PDVId, DataHoraProcessada = DateTime.Now, VersaoApp = "8.0.0.0" }
                });
                if (!situacao.Sucesso)
                {
                    return Falha("Load status refused: " + situacao.Mensagem);
                }
                Console.WriteLine("5. Load {0} marked Concluido: {1}", proxima.CargaId, situacao.Mensagem);
            }
            return 0;
        }

        /// <summary>
        /// Writes the message to standard error and returns 1, so each failing step can hand it
        /// straight back as Main's exit code.
        /// </summary>
        static int Falha(string mensagem)
        {
            Console.Error.WriteLine(mensagem);
            return 1;
        }
    }
}
