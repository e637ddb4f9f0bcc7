/*
 * Exports the product list as several fixed-width text files into one destination folder, writing
 * one product at a time. The method first picks the remote or local folder from the company
 * configuration. It then opens five writers (product, sector, recipe, conservation and
 * information) and a sixth one, for nutrition, only when that export flag is set. For each entry
 * of Produtos it appends that product's records to every open file in a fixed order, reading
 * prices, perishable data, company details, departments and nutrition tables from the class's
 * lookup collections. In each of these collections it takes the first row that matches the
 * product. The writers are closed after the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using WelleNix.Ferramentas.Extensoes;
using WelleNix.Parceria.WApp.PDV.Interna.Constantes;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros;
using EnumRecomendacaoDiariaOpcao = WelleNix.Parceria.WApp.PDV.Interna.Enums.BalancaEnum.RecomendacaoDiariaOpcaoIdEnum;
using EnumTabelaNutricionalOpcao = WelleNix.Parceria.WApp.PDV.Interna.Enums.BalancaEnum.TabelaNutricionalOpcaoTabelaNutricionalOpcaoIdEnum;
using EnumTipoDestino = WelleNix.Parceria.WApp.PDV.Interna.Enums.BalancaEnum.BalancaDestinoTipoEnum;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases
{
    public partial class ProdutoBalancaBaseModel
    {
        /// <summary>
        /// Produtos and the lookup collections must be filled before the call. Each call truncates
        /// and rewrites the five main files, so afterwards they hold only the products in Produtos
        /// at that moment. When the nutrition flag is off, an existing nutrition file in the folder
        /// is not opened and stays as it was.
        /// </summary>
        private void ExportaBalancaFilizola(BalancaEmpresaModel balancaEmpresaModel, int tipoDestino)
        {
            // Only the exact Remoto value selects DestinoRemotoPasta. The local value, and any
            // unexpected number, falls to DestinoLocalPasta. The chosen folder is combined with
            // each file-name constant below, and StreamWriter throws DirectoryNotFoundException if
            // the folder does not exist.
            string destinoPadraoFilizola = tipoDestino == (int)EnumTipoDestino.Remoto ? balancaEmpresaModel.DestinoRemotoPasta : balancaEmpresaModel.DestinoLocalPasta;

            // Stays null unless the nutrition flag is 1. Both later uses, the WriteLine in the
            // nutrition section and the final Close, sit behind the same flag test, which keeps
            // them away from a null writer.
            StreamWriter arquivoFilizolaNutricional = null;
            // The false argument truncates an existing file instead of appending to it.
            // Encoding.Default makes the bytes follow the runtime's default encoding: the system
            // ANSI code page on .NET Framework, UTF-8 on .NET Core and later.
            StreamWriter arquivoFilizolaProduto = new StreamWriter(Path.Combine(destinoPadraoFilizola, BalancaConstante.Filizola_Arquivo_Produto), false, Encoding.Default);
            StreamWriter arquivoFilizolaSetor = new StreamWriter(Path.Combine(destinoPadraoFilizola, BalancaConstante.Filizola_Arquivo_Setor), false, Encoding.Default);
            StreamWriter arquivoFilizolaReceita = new StreamWriter(Path.Combine(destinoPadraoFilizola, BalancaConstante.Filizola_Arquivo_Receita), false, Encoding.Default);
            StreamWriter arquivoFilizolaConservacao = new StreamWriter(Path.Combine(destinoPadraoFilizola, BalancaConstante.Filizola_Arquivo_Conservacao), false, Encoding.Default);
            StreamWriter arquivoFilizolaInformacoes = new StreamWriter(Path.Combine(destinoPadraoFilizola, BalancaConstante.Filizola_Arquivo_Informacoes), false, Encoding.Default);

            // The flag is compared with exactly 1. Any other value, including 2, leaves the
            // nutrition file unopened and skips its section for every product.
            if (balancaEmpresaModel.ExportarTabelaNutricional == 1)
            {
                arquivoFilizolaNutricional = new StreamWriter(Path.Combine(destinoPadraoFilizola, BalancaConstante.Filizola_Arquivo_Tabela_Nutricional), false, Encoding.Default);
            }

            // Each product adds one line to the product file and one to the sector file. It adds a
            // block of at least two lines to each of the recipe, conservation and information
            // files, and at most one line to the nutrition file. Products are written in the order
            // of Produtos, and nothing here sorts or removes duplicates, so a repeated product
            // yields repeated records in all files.
            foreach (ProdutoBalancaModel itemProduto in Produtos)
            {
                #region Arquivo do Produto

                // Product record: id through AddZerosLeft(6), a type-code constant, a 22-character
                // description, the price with its separators removed through AddZerosLeft(7), and
                // the shelf life through AddZerosLeft(3). The fields are joined with no delimiter,
                // so each field's width decides where the next one starts.
                string produtoArquivoProduto = string.Empty;
                // For example, an id of 42 is "42" before AddZerosLeft(6) brings it to the width
                // of the id field.
                produtoArquivoProduto += itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6);
                // A product gets the weight type code only when some unit detail matches its id,
                // matches its unit (both unit ids are trimmed before comparing) and has
                // PermitirFracionado equal to 1. If there is no such detail, the unit differs or
                // the flag holds any other value, the product gets the unit type code.
                if (ProdutoUnidadeDetalhes.Any(p => p.ProdutoId == itemProduto.ProdutoId && p.UnidadeId.Trim() == itemProduto.UnidadeId.Trim() && p.PermitirFracionado == 1))
                {
                    produtoArquivoProduto += BalancaConstante.Filizola_Produto_Tipo_Peso;
                }
                else
                {
                    produtoArquivoProduto += BalancaConstante.Filizola_Produto_Tipo_Unidade;
                }
                // The trimmed short description is padded with spaces and cut to its first 22
                // characters. For example, "QUEIJO MINAS" (12 characters) gets 10 trailing blanks,
                // and a 30-character description loses its last 8. The padding is what keeps
                // Substring(0, 22) from throwing on short text.
                produtoArquivoProduto += (itemProduto.DescricaoReduzida.Trim() + string.Empty.AddSpace(40)).Substring(0, 22);
                // The price comes from the first price row for the same product and trimmed unit.
                // Any runs first, so the FirstOrDefault below cannot return null.
                if (ProdutoUnidadePrecos.Any(p => p.ProdutoId == itemProduto.ProdutoId && p.UnidadeId.Trim() == itemProduto.UnidadeId.Trim()))
                {
                    // The "n2" format uses the current culture, always shows two decimals and adds
                    // group separators. Removing both '.' and ',' leaves the price in hundredths:
                    // 1234.5 becomes "1.234,50" under pt-BR or "1,234.50" under en-US, and
                    // "123450" in both cases, before AddZerosLeft(7).
                    produtoArquivoProduto += ProdutoUnidadePrecos.Where(p => p.ProdutoId == itemProduto.ProdutoId && p.UnidadeId.Trim() == itemProduto.UnidadeId.Trim()).FirstOrDefault().Preco.ToString("n2").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(7);
                }
                else
                {
                    // With no price row the field still takes its place. 0 formatted as "n2" is
                    // "0.00" or "0,00", which leaves "000" once the separators are removed.
                    produtoArquivoProduto += 0M.ToString("n2").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(7);
                }
                // The shelf life comes from the first perishable row of the product. For example,
                // ValidadeDias of 15 gives "15" before AddZerosLeft(3).
                if (ProdutoPereciveis.Any(p => p.ProdutoId == itemProduto.ProdutoId))
                {
                    produtoArquivoProduto += ProdutoPereciveis.Where(p => p.ProdutoId == itemProduto.ProdutoId).FirstOrDefault().ValidadeDias.ToString().Trim().AddZerosLeft(3);
                }
                else
                {
                    // A product with no perishable row gets a zero shelf life, so the record keeps
                    // its full length.
                    produtoArquivoProduto += 0.ToString().AddZerosLeft(3);
                }
                // One line per product. WriteLine ends it with the writer's NewLine, which by
                // default is Environment.NewLine.
                arquivoFilizolaProduto.WriteLine(produtoArquivoProduto);

                #endregion

                #region Arquivo do Setor Geral

                // ExportarDepartamento equal to 0 puts every product under the single label
                // Descricao_Departamento_Geral, and any other value uses the product's own
                // department description. The same test repeats in the recipe, conservation and
                // information sections, so all four files label a product the same way.
                if (balancaEmpresaModel.ExportarDepartamento == 0)
                {
                    // Sector record: a 12-character label, the id through AddZerosLeft(6), a zero
                    // field through AddZerosLeft(4), and the key number through AddZerosLeft(3).
                    string setorGeralArquivoSetor = string.Empty;
                    // The label is padded with spaces and cut by Left(12) to 12 characters. A
                    // 5-letter label gets 7 trailing blanks, and a longer label is truncated.
                    setorGeralArquivoSetor += (BalancaConstante.Descricao_Departamento_Geral + string.Empty.AddSpace(12)).Left(12);
                    setorGeralArquivoSetor += itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6);
                    setorGeralArquivoSetor += 0.ToString().AddZerosLeft(4);
                    // The key number comes from the first company detail of the product whose
                    // TeclaBalanca has a value. A detail row without a key is passed over in favor
                    // of a later row that has one; if no row has a key, zero is written.
                    if (ProdutoEmpresaDetalhes.Any(p => p.ProdutoId == itemProduto.ProdutoId && p.TeclaBalanca.HasValue))
                    {
                        // .Value is only reached through the HasValue filter, so it cannot throw
                        // here. For example, key 7 gives "7" before AddZerosLeft(3).
                        setorGeralArquivoSetor += ProdutoEmpresaDetalhes.Where(p => p.ProdutoId == itemProduto.ProdutoId && p.TeclaBalanca.HasValue).FirstOrDefault().TeclaBalanca.Value.ToString().AddZerosLeft(3);
                    }
                    else
                    {
                        setorGeralArquivoSetor += 0.ToString().AddZerosLeft(3);
                    }
                    arquivoFilizolaSetor.WriteLine(setorGeralArquivoSetor);
                }
                else
                {
                    string setorComumArquivoSetor = string.Empty;
                    // Same layout as the general branch. Only the label changes, to the
                    // description of the first department whose id equals the product's
                    // DepartamentoId, padded and cut to 12 characters.
                    setorComumArquivoSetor += (Departamentos.Where(p => p.DepartamentoId == itemProduto.DepartamentoId).FirstOrDefault().Descricao + string.Empty.AddSpace(12)).Left(12);
                    setorComumArquivoSetor += itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6);
                    setorComumArquivoSetor += 0.ToString().AddZerosLeft(4);
                    if (ProdutoEmpresaDetalhes.Any(p => p.ProdutoId == itemProduto.ProdutoId && p.TeclaBalanca.HasValue))
                    {
                        setorComumArquivoSetor += ProdutoEmpresaDetalhes.Where(p => p.ProdutoId == itemProduto.ProdutoId && p.TeclaBalanca.HasValue).FirstOrDefault().TeclaBalanca.Value.ToString().AddZerosLeft(3);
                    }
                    else
                    {
                        setorComumArquivoSetor += 0.ToString().AddZerosLeft(3);
                    }
                    arquivoFilizolaSetor.WriteLine(setorComumArquivoSetor);
                }
                #endregion

                #region Arquivo da Receita

                // Recipe block: a header line (12-character label, then the product id twice), an
                // optional ingredients line, and a closing Simbolo_Arroba line. The conservation
                // and information blocks below use the same header.
                string receitaArquivoReceita = string.Empty;
                if (balancaEmpresaModel.ExportarDepartamento == 0)
                {
                    receitaArquivoReceita += (BalancaConstante.Descricao_Departamento_Geral + string.Empty.AddSpace(12)).Left(12);
                }
                else
                {
                    receitaArquivoReceita += (Departamentos.Where(p => p.DepartamentoId == itemProduto.DepartamentoId).FirstOrDefault().Descricao + string.Empty.AddSpace(12)).Left(12);
                }
                // The id is written twice in a row, each time through AddZerosLeft(6), so the
                // header is the label followed by two copies of the same number.
                receitaArquivoReceita += itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6);
                receitaArquivoReceita += itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6);
                // The header is written before the ingredients lookup, so it always opens the
                // block, even when no ingredient text exists.
                arquivoFilizolaReceita.WriteLine(receitaArquivoReceita);
                if (ProdutoPereciveis.Any(p => p.ProdutoId == itemProduto.ProdutoId))
                {
                    ProdutoPerecivelModel produtoPerecivel = ProdutoPereciveis.Where(p => p.ProdutoId == itemProduto.ProdutoId).FirstOrDefault();
                    // The blank test uses the trimmed text, so an ingredient value of only spaces
                    // writes no line. A non-blank value is written as stored, with any leading or
                    // trailing spaces.
                    if (!string.IsNullOrEmpty(produtoPerecivel.Ingredientes.Trim()))
                    {
                        arquivoFilizolaReceita.WriteLine(produtoPerecivel.Ingredientes);
                    }
                }
                // Written for every product. A product with no perishable row or empty ingredients
                // still yields a two-line block: the header and this terminator.
                arquivoFilizolaReceita.WriteLine(BalancaConstante.Simbolo_Arroba);

                #endregion

                #region Arquivo da Conservacao

                // The lines between the header and the terminator come in a fixed order: storage
                // text, temperature range, then registration. Each of them is optional.
                string conservacaoArquivoConservacao = string.Empty;
                if (balancaEmpresaModel.ExportarDepartamento == 0)
                {
                    conservacaoArquivoConservacao += (BalancaConstante.Descricao_Departamento_Geral + string.Empty.AddSpace(12)).Left(12);
                }
                else
                {
                    conservacaoArquivoConservacao += (Departamentos.Where(p => p.DepartamentoId == itemProduto.DepartamentoId).FirstOrDefault().Descricao + string.Empty.AddSpace(12)).Left(12);
                }
                conservacaoArquivoConservacao += itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6);
                conservacaoArquivoConservacao += itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6);
                arquivoFilizolaConservacao.WriteLine(conservacaoArquivoConservacao);
                // Storage text and temperature both come from the first perishable row of the
                // product. Without such a row both lines are left out, and only the registration
                // line can appear.
                if (ProdutoPereciveis.Any(p => p.ProdutoId == itemProduto.ProdutoId))
                {
                    ProdutoPerecivelModel produtoPerecivel = ProdutoPereciveis.Where(p => p.ProdutoId == itemProduto.ProdutoId).FirstOrDefault();
                    if (!string.IsNullOrEmpty(produtoPerecivel.Conservar.Trim()))
                    {
                        // The trimmed Conservar text fills the Descricao_Informacoes_Manter format
                        // string. As with ingredients, a value of only spaces writes nothing.
                        arquivoFilizolaConservacao.WriteLine(string.Format(BalancaConstante.Descricao_Informacoes_Manter, produtoPerecivel.Conservar.Trim()));
                    }
                    // A temperature line needs both bounds. It is skipped when both bounds are
                    // zero, so a range of 0 to 0 is never written, while a frozen product's
                    // negative range is.
                    if (produtoPerecivel.TemperaturaMinima.HasValue && produtoPerecivel.TemperaturaMaxima.HasValue)
                    {
                        if (produtoPerecivel.TemperaturaMinima.Value != 0 || produtoPerecivel.TemperaturaMaxima.Value != 0)
                        {
                            // The minimum fills the first placeholder of
                            // Descricao_Informacoes_Conservar and the maximum the second. Both are
                            // printed through the nullable's ToString in current-culture form.
                            arquivoFilizolaConservacao.WriteLine(string.Format(BalancaConstante.Descricao_Informacoes_Conservar, produtoPerecivel.TemperaturaMinima.ToString(), produtoPerecivel.TemperaturaMaxima.ToString()));
                        }
                    }
                }
                // The registration data comes from the first company detail of the product, with
                // no TeclaBalanca filter. With several detail rows it can therefore read a
                // different row than the sector section did.
                if (ProdutoEmpresaDetalhes.Any(p => p.ProdutoId == itemProduto.ProdutoId))
                {
                    ProdutoEmpresaDetalheModel produtoEmpresaDetalhe = ProdutoEmpresaDetalhes.Where(p => p.ProdutoId == itemProduto.ProdutoId).FirstOrDefault();
                    // Only RegistroTipo is tested. RegistroNumero is passed as it is, and
                    // string.Format prints a null argument as empty text, so a type without a
                    // number still produces a line.
                    if (!string.IsNullOrEmpty(produtoEmpresaDetalhe.RegistroTipo))
                    {
                        arquivoFilizolaConservacao.WriteLine(string.Format(BalancaConstante.Descricao_Informacoes_Registro, produtoEmpresaDetalhe.RegistroTipo, produtoEmpresaDetalhe.RegistroNumero));
                    }
                }
                // Ends every conservation block, including one that holds only the header.
                arquivoFilizolaConservacao.WriteLine(BalancaConstante.Simbolo_Arroba);

                #endregion

                #region Arquivo das Informacoes

                // Information blocks reuse the same header and hold at most one content line, the
                // manufacturer.
                string informacoesArquivoInformacoes = string.Empty;
                if (balancaEmpresaModel.ExportarDepartamento == 0)
                {
                    informacoesArquivoInformacoes += (BalancaConstante.Descricao_Departamento_Geral + string.Empty.AddSpace(12)).Left(12);
                }
                else
                {
                    informacoesArquivoInformacoes += (Departamentos.Where(p => p.DepartamentoId == itemProduto.DepartamentoId).FirstOrDefault().Descricao + string.Empty.AddSpace(12)).Left(12);
                }
                informacoesArquivoInformacoes += itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6);
                informacoesArquivoInformacoes += itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6);
                arquivoFilizolaInformacoes.WriteLine(informacoesArquivoInformacoes);
                // The manufacturer is trimmed both for the blank test and for the written line.
                // Ingredients, by contrast, are written untrimmed.
                if (!string.IsNullOrEmpty(itemProduto.Fabricante.Trim()))
                {
                    arquivoFilizolaInformacoes.WriteLine(itemProduto.Fabricante.Trim());
                }
                // The same terminator as the recipe and conservation blocks, written even when no
                // manufacturer line precedes it.
                arquivoFilizolaInformacoes.WriteLine(BalancaConstante.Simbolo_Arroba);

                #endregion

                #region Arquivo da Tabela Nutricional

                // Repeats the flag test used when the writer was opened. A nutrition line is
                // written only when every lookup below succeeds. Any failed lookup leaves the
                // product out of this file rather than writing a zeroed line.
                if (balancaEmpresaModel.ExportarTabelaNutricional == 1)
                {
                    // HasValue alone is not enough: the id must also match a loaded table. A
                    // product that points at a table missing from TabelaNutricionais is skipped.
                    if (itemProduto.TabelaNutricionalId.HasValue && TabelaNutricionais.Any(p => p.TabelaNutricionalId == itemProduto.TabelaNutricionalId))
                    {
                        TabelaNutricionalModel tabelaNutricional = TabelaNutricionais.Where(p => p.TabelaNutricionalId == itemProduto.TabelaNutricionalId).FirstOrDefault();
                        // This lookup has no Any guard and may return null. The null check in the
                        // condition below covers that case before the row's text is read.
                        TabelaNutricionalBalancaModel tabelaNutricionalBalanca = TabelaNutricionalBalancas.Where(p => p.TabelaNutricionalId == itemProduto.TabelaNutricionalId).FirstOrDefault();
                        // All option rows of the table are collected here. Each nutrient branch
                        // below reads the first row for its own option id.
                        List<TabelaNutricionalOpcaoModel> tabelaNutricionalOpcoes = TabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalId == itemProduto.TabelaNutricionalId).ToList();
                        // Three requirements for writing a line: the table names a daily
                        // recommendation, a TabelaNutricionalBalancas row exists for it, and the
                        // table has at least one option.
                        if (tabelaNutricional.RecomendacaoDiariaId.HasValue && tabelaNutricionalBalanca != null && tabelaNutricionalOpcoes.Count > 0)
                        {
                            if (RecomendacaoNutricionalDiarias.Any(p => p.RecomendacaoDiariaId == tabelaNutricional.RecomendacaoDiariaId))
                            {
                                RecomendacaoNutricionalDiariaModel recomendacaoNutricionalDiaria = RecomendacaoNutricionalDiarias.Where(p => p.RecomendacaoDiariaId == tabelaNutricional.RecomendacaoDiariaId).FirstOrDefault();
                                // The recommendation's options are selected by the table's
                                // RecomendacaoDiariaId. An empty list leaves the product out of
                                // the nutrition file, just like a missing recommendation.
                                List<RecomendacaoNutricionalDiariaOpcaoModel> recomendacaoNutricionalDiariaOpcoes = RecomendacaoNutricionalDiariaOpcoes.Where(p => p.RecomendacaoDiariaId == tabelaNutricional.RecomendacaoDiariaId).ToList();
                                if (recomendacaoNutricionalDiariaOpcoes.Count > 0)
                                {
                                    // Line layout: the id through AddZerosLeft(6), the
                                    // 35-character text of tabelaNutricionalBalanca, then ten
                                    // pairs of an amount through AddZerosLeft(5) and a percentage
                                    // through AddZerosLeft(4). The pairs come in the order
                                    // Caloria, Carboidrato, Proteina, GorduraTotal,
                                    // GorduraSaturada, GorduraTrans, FibraAlimentar, Calcio,
                                    // Ferro, Sodio.
                                    string tabelaNutricionalArquivoTabelaNutricional = string.Empty;
                                    tabelaNutricionalArquivoTabelaNutricional += itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6);
                                    // The text is padded with spaces and cut by Left(35), so it
                                    // always takes 35 characters and longer text is truncated.
                                    // When every field fills its width, the first pair starts at
                                    // zero-based position 41.
                                    tabelaNutricionalArquivoTabelaNutricional += (tabelaNutricionalBalanca.FilizolaPorcao + string.Empty.AddSpace(35)).Left(35);

                                    // Every nutrient goes through the same four checks: the
                                    // recommendation has the option, the table has the option,
                                    // both Valor texts parse as decimal, and both parsed values
                                    // are above zero. Failing any check writes the zero pair, so
                                    // the later nutrients keep their positions. The Caloria pair
                                    // sits at positions 41 to 49.
                                    if (recomendacaoNutricionalDiariaOpcoes.Any(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.Caloria))
                                    {
                                        if (tabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Caloria))
                                        {
                                            decimal valorRecomendacao;
                                            // decimal.TryParse without a culture argument uses the
                                            // current culture. "2000" parses the same in every
                                            // culture, but "2.000" reads as two thousand under
                                            // pt-BR and as two under en-US.
                                            if (decimal.TryParse(recomendacaoNutricionalDiariaOpcoes.Where(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.Caloria).FirstOrDefault().Valor, out valorRecomendacao))
                                            {
                                                decimal valorTabelaNutricional;
                                                if (decimal.TryParse(tabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Caloria).FirstOrDefault().Valor, out valorTabelaNutricional))
                                                {
                                                    // Requiring both values above zero rules out a
                                                    // division by zero in the percentage. It also sends
                                                    // zero or negative entries to the zero pair.
                                                    if (valorRecomendacao > 0 && valorTabelaNutricional > 0)
                                                    {
                                                        // Calories are rounded to whole units. Math.Round on
                                                        // a decimal defaults to banker's rounding, so 245.5
                                                        // gives 246 but 244.5 gives 244, and 245.6 gives
                                                        // "246" for AddZerosLeft(5).
                                                        tabelaNutricionalArquivoTabelaNutricional += Math.Round(valorTabelaNutricional,0).ToString().Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                                        // The percentage is the value divided by the
                                                        // recommendation, times 100, rounded the same way.
                                                        // For example, 246 against 2000 is 12.3, written as
                                                        // "12" before AddZerosLeft(4).
                                                        tabelaNutricionalArquivoTabelaNutricional += Math.Round((valorTabelaNutricional / valorRecomendacao) * 100, 0).ToString().Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                                    }
                                                    else
                                                    {
                                                        // Both texts parsed, but at least one value is zero
                                                        // or negative.
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                    }
                                                }
                                                else
                                                {
                                                    // The table's calorie text does not parse in the
                                                    // current culture, for example when it is empty or
                                                    // contains letters.
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                }
                                            }
                                            else
                                            {
                                                // The recommendation's calorie text does not parse,
                                                // so the table value is never read.
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                            }
                                        }
                                        else
                                        {
                                            // The recommendation lists calories but the table does
                                            // not, so nothing can be compared.
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                        }
                                    }
                                    else
                                    {
                                        // The recommendation has no calorie option. The zero pair
                                        // is written even if the table itself holds a calorie
                                        // value.
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                    }

                                    // From here on, each amount is written with one decimal place
                                    // instead of whole units. "n1" formats it and the separators
                                    // are removed, so the last digit holds the tenths. The
                                    // Carboidrato pair sits at positions 50 to 58.
                                    if (recomendacaoNutricionalDiariaOpcoes.Any(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.Carboidrato))
                                    {
                                        if (tabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Carboidrato))
                                        {
                                            decimal valorRecomendacao;
                                            if (decimal.TryParse(recomendacaoNutricionalDiariaOpcoes.Where(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.Carboidrato).FirstOrDefault().Valor, out valorRecomendacao))
                                            {
                                                decimal valorTabelaNutricional;
                                                if (decimal.TryParse(tabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Carboidrato).FirstOrDefault().Valor, out valorTabelaNutricional))
                                                {
                                                    if (valorRecomendacao > 0 && valorTabelaNutricional > 0)
                                                    {
                                                        // 12.34 formats as "12.3" or "12,3" and becomes
                                                        // "123". 1234.5 becomes "1,234.5" or "1.234,5" and
                                                        // then "12345", so 9999.9 is the largest amount
                                                        // whose digits fit in five characters.
                                                        tabelaNutricionalArquivoTabelaNutricional += valorTabelaNutricional.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                                        // The percentage uses the unformatted parsed value.
                                                        // For example, 12.34 against 300 gives 4.11...,
                                                        // which rounds to "4".
                                                        tabelaNutricionalArquivoTabelaNutricional += Math.Round((valorTabelaNutricional / valorRecomendacao) * 100, 0).ToString().Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                                    }
                                                    else
                                                    {
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                    }
                                                }
                                                else
                                                {
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                }
                                            }
                                            else
                                            {
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                            }
                                        }
                                        else
                                        {
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                        }
                                    }
                                    else
                                    {
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                    }

                                    // Proteina pair, at positions 59 to 67, with the same checks
                                    // and one-decimal amount as Carboidrato.
                                    if (recomendacaoNutricionalDiariaOpcoes.Any(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.Proteina))
                                    {
                                        if (tabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Proteina))
                                        {
                                            decimal valorRecomendacao;
                                            if (decimal.TryParse(recomendacaoNutricionalDiariaOpcoes.Where(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.Proteina).FirstOrDefault().Valor, out valorRecomendacao))
                                            {
                                                decimal valorTabelaNutricional;
                                                if (decimal.TryParse(tabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Proteina).FirstOrDefault().Valor, out valorTabelaNutricional))
                                                {
                                                    if (valorRecomendacao > 0 && valorTabelaNutricional > 0)
                                                    {
                                                        // For example, 6.25 formats as "6.3" or "6,2"
                                                        // depending on how the runtime rounds the midpoint
                                                        // in formatting; values off the midpoint, such as
                                                        // 6.27, give "63" in both cases.
                                                        tabelaNutricionalArquivoTabelaNutricional += valorTabelaNutricional.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += Math.Round((valorTabelaNutricional / valorRecomendacao) * 100, 0).ToString().Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                                    }
                                                    else
                                                    {
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                    }
                                                }
                                                else
                                                {
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                }
                                            }
                                            else
                                            {
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                            }
                                        }
                                        else
                                        {
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                        }
                                    }
                                    else
                                    {
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                    }

                                    // GorduraTotal pair, at positions 68 to 76.
                                    if (recomendacaoNutricionalDiariaOpcoes.Any(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.GorduraTotal))
                                    {
                                        if (tabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraTotal))
                                        {
                                            decimal valorRecomendacao;
                                            if (decimal.TryParse(recomendacaoNutricionalDiariaOpcoes.Where(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.GorduraTotal).FirstOrDefault().Valor, out valorRecomendacao))
                                            {
                                                decimal valorTabelaNutricional;
                                                if (decimal.TryParse(tabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraTotal).FirstOrDefault().Valor, out valorTabelaNutricional))
                                                {
                                                    if (valorRecomendacao > 0 && valorTabelaNutricional > 0)
                                                    {
                                                        tabelaNutricionalArquivoTabelaNutricional += valorTabelaNutricional.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += Math.Round((valorTabelaNutricional / valorRecomendacao) * 100, 0).ToString().Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                                    }
                                                    else
                                                    {
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                    }
                                                }
                                                else
                                                {
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                }
                                            }
                                            else
                                            {
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                            }
                                        }
                                        else
                                        {
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                        }
                                    }
                                    else
                                    {
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                    }

                                    // GorduraSaturada pair, at positions 77 to 85.
                                    if (recomendacaoNutricionalDiariaOpcoes.Any(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.GorduraSaturada))
                                    {
                                        if (tabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraSaturada))
                                        {
                                            decimal valorRecomendacao;
                                            if (decimal.TryParse(recomendacaoNutricionalDiariaOpcoes.Where(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.GorduraSaturada).FirstOrDefault().Valor, out valorRecomendacao))
                                            {
                                                decimal valorTabelaNutricional;
                                                if (decimal.TryParse(tabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraSaturada).FirstOrDefault().Valor, out valorTabelaNutricional))
                                                {
                                                    if (valorRecomendacao > 0 && valorTabelaNutricional > 0)
                                                    {
                                                        tabelaNutricionalArquivoTabelaNutricional += valorTabelaNutricional.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += Math.Round((valorTabelaNutricional / valorRecomendacao) * 100, 0).ToString().Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                                    }
                                                    else
                                                    {
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                    }
                                                }
                                                else
                                                {
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                }
                                            }
                                            else
                                            {
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                            }
                                        }
                                        else
                                        {
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                        }
                                    }
                                    else
                                    {
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                    }

                                    // GorduraTrans pair, at positions 86 to 94. A real amount is
                                    // written only when the recommendation has a GorduraTrans
                                    // option with a positive value; otherwise the zero pair is
                                    // written even if the table lists this nutrient.
                                    if (recomendacaoNutricionalDiariaOpcoes.Any(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.GorduraTrans))
                                    {
                                        if (tabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraTrans))
                                        {
                                            decimal valorRecomendacao;
                                            if (decimal.TryParse(recomendacaoNutricionalDiariaOpcoes.Where(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.GorduraTrans).FirstOrDefault().Valor, out valorRecomendacao))
                                            {
                                                decimal valorTabelaNutricional;
                                                if (decimal.TryParse(tabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraTrans).FirstOrDefault().Valor, out valorTabelaNutricional))
                                                {
                                                    if (valorRecomendacao > 0 && valorTabelaNutricional > 0)
                                                    {
                                                        tabelaNutricionalArquivoTabelaNutricional += valorTabelaNutricional.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += Math.Round((valorTabelaNutricional / valorRecomendacao) * 100, 0).ToString().Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                                    }
                                                    else
                                                    {
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                    }
                                                }
                                                else
                                                {
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                }
                                            }
                                            else
                                            {
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                            }
                                        }
                                        else
                                        {
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                        }
                                    }
                                    else
                                    {
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                    }

                                    // FibraAlimentar pair, at positions 95 to 103.
                                    if (recomendacaoNutricionalDiariaOpcoes.Any(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.FibraAlimentar))
                                    {
                                        if (tabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.FibraAlimentar))
                                        {
                                            decimal valorRecomendacao;
                                            if (decimal.TryParse(recomendacaoNutricionalDiariaOpcoes.Where(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.FibraAlimentar).FirstOrDefault().Valor, out valorRecomendacao))
                                            {
                                                decimal valorTabelaNutricional;
                                                if (decimal.TryParse(tabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.FibraAlimentar).FirstOrDefault().Valor, out valorTabelaNutricional))
                                                {
                                                    if (valorRecomendacao > 0 && valorTabelaNutricional > 0)
                                                    {
                                                        tabelaNutricionalArquivoTabelaNutricional += valorTabelaNutricional.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += Math.Round((valorTabelaNutricional / valorRecomendacao) * 100, 0).ToString().Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                                    }
                                                    else
                                                    {
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                    }
                                                }
                                                else
                                                {
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                }
                                            }
                                            else
                                            {
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                            }
                                        }
                                        else
                                        {
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                        }
                                    }
                                    else
                                    {
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                    }

                                    // Calcio pair, at positions 104 to 112.
                                    if (recomendacaoNutricionalDiariaOpcoes.Any(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.Calcio))
                                    {
                                        if (tabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Calcio))
                                        {
                                            decimal valorRecomendacao;
                                            if (decimal.TryParse(recomendacaoNutricionalDiariaOpcoes.Where(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.Calcio).FirstOrDefault().Valor, out valorRecomendacao))
                                            {
                                                decimal valorTabelaNutricional;
                                                if (decimal.TryParse(tabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Calcio).FirstOrDefault().Valor, out valorTabelaNutricional))
                                                {
                                                    if (valorRecomendacao > 0 && valorTabelaNutricional > 0)
                                                    {
                                                        tabelaNutricionalArquivoTabelaNutricional += valorTabelaNutricional.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += Math.Round((valorTabelaNutricional / valorRecomendacao) * 100, 0).ToString().Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                                    }
                                                    else
                                                    {
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                    }
                                                }
                                                else
                                                {
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                }
                                            }
                                            else
                                            {
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                            }
                                        }
                                        else
                                        {
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                        }
                                    }
                                    else
                                    {
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                    }

                                    // Ferro pair, at positions 113 to 121.
                                    if (recomendacaoNutricionalDiariaOpcoes.Any(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.Ferro))
                                    {
                                        if (tabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Ferro))
                                        {
                                            decimal valorRecomendacao;
                                            if (decimal.TryParse(recomendacaoNutricionalDiariaOpcoes.Where(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.Ferro).FirstOrDefault().Valor, out valorRecomendacao))
                                            {
                                                decimal valorTabelaNutricional;
                                                if (decimal.TryParse(tabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Ferro).FirstOrDefault().Valor, out valorTabelaNutricional))
                                                {
                                                    if (valorRecomendacao > 0 && valorTabelaNutricional > 0)
                                                    {
                                                        tabelaNutricionalArquivoTabelaNutricional += valorTabelaNutricional.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += Math.Round((valorTabelaNutricional / valorRecomendacao) * 100, 0).ToString().Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                                    }
                                                    else
                                                    {
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                    }
                                                }
                                                else
                                                {
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                }
                                            }
                                            else
                                            {
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                            }
                                        }
                                        else
                                        {
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                        }
                                    }
                                    else
                                    {
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                    }

                                    // Sodio pair, the last, at positions 122 to 130, so a line
                                    // whose fields all fill their widths is 131 characters long.
                                    if (recomendacaoNutricionalDiariaOpcoes.Any(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.Sodio))
                                    {
                                        if (tabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Sodio))
                                        {
                                            decimal valorRecomendacao;
                                            if (decimal.TryParse(recomendacaoNutricionalDiariaOpcoes.Where(p => p.RecomendacaoDiariaOpcaoId == (int)EnumRecomendacaoDiariaOpcao.Sodio).FirstOrDefault().Valor, out valorRecomendacao))
                                            {
                                                decimal valorTabelaNutricional;
                                                if (decimal.TryParse(tabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Sodio).FirstOrDefault().Valor, out valorTabelaNutricional))
                                                {
                                                    if (valorRecomendacao > 0 && valorTabelaNutricional > 0)
                                                    {
                                                        // For example, 480 formats as "480.0" or "480,0" and
                                                        // becomes "4800". Against a recommendation of 2400,
                                                        // the next line gives 20.
                                                        tabelaNutricionalArquivoTabelaNutricional += valorTabelaNutricional.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += Math.Round((valorTabelaNutricional / valorRecomendacao) * 100, 0).ToString().Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                                    }
                                                    else
                                                    {
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                    }
                                                }
                                                else
                                                {
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                    tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                                }
                                            }
                                            else
                                            {
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                                tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                            }
                                        }
                                        else
                                        {
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                            tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                        }
                                    }
                                    else
                                    {
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(5);
                                        tabelaNutricionalArquivoTabelaNutricional += 0.ToString().AddZerosLeft(4);
                                    }

                                    // Written once per product, after all ten pairs: the id, the
                                    // 35-character text, and then 90 characters of amount and
                                    // percentage digits.
                                    arquivoFilizolaNutricional.WriteLine(tabelaNutricionalArquivoTabelaNutricional);
                                }
                            }
                        }
                    }
                }

                #endregion
            }

            // Close flushes each writer's buffer and releases its file. Until these calls, part of
            // the written text may still sit in memory and not yet be on disk.
            arquivoFilizolaProduto.Close();
            arquivoFilizolaSetor.Close();
            arquivoFilizolaReceita.Close();
            arquivoFilizolaConservacao.Close();
            arquivoFilizolaInformacoes.Close();
            // The same flag test as at creation, so Close is only called on the nutrition writer
            // when it was actually opened.
            if (balancaEmpresaModel.ExportarTabelaNutricional == 1)
            {
                arquivoFilizolaNutricional.Close();
            }
        }
    }
}
