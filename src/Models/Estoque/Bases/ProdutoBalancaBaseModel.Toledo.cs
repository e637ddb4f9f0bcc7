/*
 * Builds the fixed-layout text files a scale imports, using the department, product, unit, price,
 * perishable, company-detail and nutrition lists this partial class holds.
 * ExportaBalancaToledoMGVModelo1 only forwards to ExportaBalancaToledoMGVModelo2 with the
 * full-nutrition switch off, so both exports share one code path. The method first opens the
 * writers that are enabled and writes the department records. It then walks the products once,
 * writing a product record for each and, when the data allows, a storage record and an
 * extra-information record. Last, it writes one record per eligible nutrition table and closes the
 * writers. Records in different files are tied together only by the zero-padded product and table
 * ids they repeat.
 */
using System.IO;
using System.Linq;
using System;
using WelleNix.Ferramentas.Extensoes;
using WelleNix.Parceria.WApp.PDV.Interna.Constantes;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros;
using EnumTabelaNutricionalOpcao = WelleNix.Parceria.WApp.PDV.Interna.Enums.BalancaEnum.TabelaNutricionalOpcaoTabelaNutricionalOpcaoIdEnum;
using EnumTipoDestino = WelleNix.Parceria.WApp.PDV.Interna.Enums.BalancaEnum.BalancaDestinoTipoEnum;
using System.Text.RegularExpressions;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases
{
    public partial class ProdutoBalancaBaseModel
    {
        #region Métodos

        /// <summary>
        /// Writes the Toledo MGV 4, 5 and 6 files: the same files as ExportaBalancaToledoMGVModelo2,
        /// except that each nutrition record ends before its "|" part, which only MGV 7 reads.
        /// </summary>
        private void ExportaBalancaToledoMGVModelo1(BalancaEmpresaModel balancaEmpresaModel, int tipoDestino)
        {
            // Only the third argument differs from a direct call, so the destination choice, the
            // export flags and every other file layout come from ExportaBalancaToledoMGVModelo2
            // unchanged, and any layout change made there reaches both exports.
            ExportaBalancaToledoMGVModelo2(balancaEmpresaModel, tipoDestino, false);
        }

        /// <summary>
        /// Writes the scale import files for the product catalogue into one folder. The product,
        /// storage and extra-information files are always written, while the department and
        /// nutrition table files are written only when their export flags equal 1. Every record is
        /// one fixed-width text line, so each field's width and position must stay exactly as built
        /// here. A field that grows or shrinks shifts every field after it. With
        /// tabelaNutricionalCompleta false, each nutrition record stops before its "|" part.
        /// </summary>
        private void ExportaBalancaToledoMGVModelo2(BalancaEmpresaModel balancaEmpresaModel, int tipoDestino, bool tabelaNutricionalCompleta = true)
        {

            // Only the value of EnumTipoDestino.Remoto selects the remote folder; any other
            // tipoDestino value, including one outside the enum, writes to the local folder. The
            // folder must already exist, because Path.Combine only joins the strings and
            // StreamWriter does not create missing directories.
            string destinoPasta = (tipoDestino == (int)EnumTipoDestino.Remoto) ? balancaEmpresaModel.DestinoRemotoPasta : balancaEmpresaModel.DestinoLocalPasta;

            // The second StreamWriter argument is false, so each export replaces the file's
            // contents instead of appending to it. Encoding.Default follows the runtime and the
            // machine, so the bytes written for accented text depend on where this runs.
            StreamWriter produtoStreamWriter = new StreamWriter(Path.Combine(destinoPasta, BalancaConstante.Toledo_Arquivo_Produto), false, System.Text.Encoding.Default);
            // Stays null unless ExportarDepartamento is exactly 1; every later use of it sits
            // behind that same test, so the creation, the write loop and the Close call must keep
            // using the same condition.
            StreamWriter setorStreamWriter = null;

            // The storage and extra-information files are created on every run, even when no
            // product yields a record for them, so a run with no perishable products and no
            // manufacturers still leaves both files present and empty.
            StreamWriter conservacaoStreamWriter = new StreamWriter(Path.Combine(destinoPasta, BalancaConstante.Toledo_Arquivo_Conservacao), false, System.Text.Encoding.Default);
            StreamWriter informacoesStreamWriter = new StreamWriter(Path.Combine(destinoPasta, BalancaConstante.Toledo_Arquivo_Informacoes), false, System.Text.Encoding.Default);

            StreamWriter tabelaNutricionalStreamWriter = null;

            // Only the value 1 opens the nutrition file. With any other value the writer stays
            // null, no nutrition records are written and every product record carries 0000 in its
            // table field.
            if (balancaEmpresaModel.ExportarTabelaNutricional == 1)
            {
                tabelaNutricionalStreamWriter = new StreamWriter(Path.Combine(destinoPasta, BalancaConstante.Toledo_Arquivo_Tabela_Nutricional), false, System.Text.Encoding.Default);
            }

            // As with the nutrition file, only 1 opens the department file. A value other than 0
            // or 1 writes no department file, yet products still carry their own DepartamentoId,
            // because the product record tests for 0 rather than for 1.
            if (balancaEmpresaModel.ExportarDepartamento == 1)
            {
                setorStreamWriter = new StreamWriter(Path.Combine(destinoPasta, BalancaConstante.Toledo_Arquivo_Setor), false, System.Text.Encoding.Default);
            }

            // Reused for the department, product and nutrition records; each loop resets it to an
            // empty string before building a record, so nothing carries over from one record to
            // the next.
            string line;

            //Setores
            if (balancaEmpresaModel.ExportarDepartamento == 1)
            {
                // One record per department, in list order; an empty list leaves the department
                // file created but empty.
                foreach (DepartamentoModel itemDepartamento in this.Departamentos)
                {
                    line = string.Empty;
                    // The department id goes first, left-padded with zeros to two digits, so id 7
                    // becomes 07; product records write their department the same way, which is
                    // how a product refers to its department.
                    line += Convert.ToString(itemDepartamento.DepartamentoId).AddZerosLeft(2);
                    // The trimmed description gets 40 spaces appended and is then cut to 40
                    // characters, so short names are space-filled and long ones truncated; for
                    // example Padaria, 7 characters, is followed by 33 spaces.
                    line += (itemDepartamento.Descricao.Trim() + string.Empty.AddSpace(40)).Left(40);
                    // A fixed single 0 ends the record, giving 2 + 40 + 1 = 43 characters when the
                    // id fits in two digits.
                    line += (0).ToString();

                    setorStreamWriter.WriteLine(line);
                }
            }

            //Produto
            foreach (ProdutoBalancaModel itemProduto in Produtos)
            {
                // Each product yields exactly one product record; the storage and
                // extra-information records written after it depend on its perishable entry,
                // manufacturer and company detail, and all three files follow the order of
                // Produtos.
                line = string.Empty;

                // With department export off (0), every product gets the shared general department
                // code instead of its own id, since no department file is written in that case.
                if (balancaEmpresaModel.ExportarDepartamento == 0)
                {
                    line += BalancaConstante.Codigo_Departamento_Geral;
                }
                else
                {
                    // The product's own department id, zero-padded to two digits so it matches the
                    // key of the department record.
                    line += Convert.ToString(itemProduto.DepartamentoId).AddZerosLeft(2);
                }

                // The weighed type is chosen only when a unit-detail entry matches the product id
                // and the product's unit id, trimmed on both sides, and has PermitirFracionado
                // equal to 1; a missing entry or any other flag value gives the per-unit type.
                if (this.ProdutoUnidadeDetalhes.Any(p => p.ProdutoId == itemProduto.ProdutoId && p.UnidadeId.Trim() == itemProduto.UnidadeId.Trim() && p.PermitirFracionado == 1))
                {
                    line += BalancaConstante.Toledo_Produto_Tipo_Peso;
                }
                else
                {
                    line += BalancaConstante.Toledo_Produto_Tipo_Unidade;
                }

                // The product id zero-padded to six digits, so 42 becomes 000042; the storage and
                // extra-information records start with this same code, and the link field further
                // on repeats it.
                line += itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6);

                // The price comes from the first price entry for the same product and trimmed
                // unit; the Any test guarantees that FirstOrDefault finds one, and a product with
                // no price for its unit is exported as 000000.
                if (this.ProdutoUnidadePrecos.Any(p => p.ProdutoId == itemProduto.ProdutoId && p.UnidadeId.Trim() == itemProduto.UnidadeId.Trim()))
                {
                    // Preco is formatted with two decimals in the current culture, then every dot
                    // and comma is removed, leaving the price in cents whichever separators that
                    // culture uses: 12.5 gives 12.50 or 12,50, then 1250, then 001250, and 1234.5
                    // gives 123450 because the group separator is removed as well.
                    line += this.ProdutoUnidadePrecos.Where(p => p.ProdutoId == itemProduto.ProdutoId && p.UnidadeId.Trim() == itemProduto.UnidadeId.Trim()).FirstOrDefault().Preco.ToString("n2").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(6);
                }
                else
                {
                    line += Convert.ToString(0).AddZerosLeft(6);
                }

                // Each field that needs the perishable entry looks it up again and takes the first
                // entry for the product, so all fields of one product read the same entry even
                // when several exist.
                if (this.ProdutoPereciveis.Any(p => p.ProdutoId == itemProduto.ProdutoId))
                {
                    // Shelf life in days from the perishable entry, zero-padded to three digits,
                    // so 45 becomes 045; a product without a perishable entry gets 000.
                    line += ((this.ProdutoPereciveis.Where(p => p.ProdutoId == itemProduto.ProdutoId).FirstOrDefault().ValidadeDias).ToString()).AddZerosLeft(3);
                }
                else
                {
                    line += Convert.ToString(0).AddZerosLeft(3);
                }

                // The trimmed short description gets 50 spaces appended and is cut to exactly 50
                // characters, which keeps every later field in place however long or short the
                // text is.
                line += (itemProduto.DescricaoReduzida.Trim() + string.Empty.AddSpace(50)).Substring(0, 50);

                if (this.ProdutoPereciveis.Any(p => p.ProdutoId == itemProduto.ProdutoId))
                {
                    var produtoPerecivel = this.ProdutoPereciveis.Where(p => p.ProdutoId == itemProduto.ProdutoId).FirstOrDefault();

                    // A perishable product links to an extra-information record when it has a
                    // manufacturer or non-blank ingredients. This test gives the same result as
                    // the one used when that record is written further down, so a non-zero link
                    // here always has a matching extra-information record with the same code.
                    if (itemProduto.Fabricante.Trim() != string.Empty || !string.IsNullOrEmpty(produtoPerecivel.Ingredientes.Trim()))
                    {
                        line += itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6);
                    }
                    else
                    {
                        // With neither manufacturer nor ingredients the link is 000000, and no
                        // extra-information record is written for this product.
                        line += ("0").AddZerosLeft(6);
                    }
                }
                else
                {
                    // A product with no perishable entry can link only through its manufacturer,
                    // because ingredients are read from the perishable entry.
                    line += (itemProduto.Fabricante.Trim() != string.Empty) ? itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6) : ("0").AddZerosLeft(6);
                }

                // A fixed three-digit 000 field.
                line += "0".AddZerosLeft(3);

                // The product's nutrition table id, in four digits, is written only when nutrition
                // export is on and the product has a table; otherwise the field is 0000. The
                // nutrition record writes the same id in six digits, so table 12 appears as 0012
                // here and as 000012 there.
                if (balancaEmpresaModel.ExportarTabelaNutricional == 1 && itemProduto.TabelaNutricionalId != null)
                {
                    line += Convert.ToString(itemProduto.TabelaNutricionalId).AddZerosLeft(4);
                }
                else
                {
                    line += Convert.ToString(0).AddZerosLeft(4);
                }

                // This single digit is 1 when the perishable entry has a positive shelf life, and
                // 0 otherwise, a non-perishable product included.
                if (this.ProdutoPereciveis.Any(p => p.ProdutoId == itemProduto.ProdutoId))
                {
                    // FirstOrDefault cannot return null here, because the Any test above already
                    // found a matching entry.
                    var itemProdutoPerecivel = this.ProdutoPereciveis.Where(p => p.ProdutoId == itemProduto.ProdutoId).FirstOrDefault();

                    if (itemProdutoPerecivel.ValidadeDias > 0)
                    {
                        line += Convert.ToString(1);
                    }
                    else
                    {
                        line += Convert.ToString(0);
                    }
                }
                else
                {
                    line += Convert.ToString(0);
                }



                // The rest of the record is constant: a 1, four zeros, twelve zeros and thirteen
                // spaces. From the product code onward the fields take 6 + 6 + 3 + 50 + 6 + 3 + 4
                // + 1 + 1 + 4 + 12 + 13 = 109 characters, after the department and type codes.
                line += (1).ToString();
                line += "0".AddZerosLeft(4);
                line += "0".AddZerosLeft(12);
                line += string.Empty.AddSpace(13);

                // WriteLine ends each record with Environment.NewLine, so the line ending follows
                // the platform the export runs on; the same holds for every file written here.
                produtoStreamWriter.WriteLine(line);



                // Storage data exists only for perishable products; a product without a perishable
                // entry never gets a storage record.
                if (this.ProdutoPereciveis.Any(p => p.ProdutoId == itemProduto.ProdutoId))
                {
                    var produtoPerecivel = this.ProdutoPereciveis.Where(p => p.ProdutoId == itemProduto.ProdutoId).FirstOrDefault();

                    // Three conditions must hold: Conservar must still have visible text once
                    // newlines are removed, and both temperatures must be set. Zero temperatures
                    // pass, because only null is rejected, so a product with storage text but no
                    // temperature gets no storage record at all.
                    if (!string.IsNullOrEmpty(produtoPerecivel.Conservar.Replace(System.Environment.NewLine, string.Empty).Trim()) && produtoPerecivel.TemperaturaMinima != null && produtoPerecivel.TemperaturaMaxima != null)
                    {
                        string conservacaoLine = string.Empty;

                        // The record starts with the same six-digit product code as the product
                        // record, which is how the two are matched.
                        conservacaoLine += itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6);

                        // The fixed label text is padded and cut to 100 characters so that the
                        // three 56-character text slots after it start at fixed positions, giving
                        // each storage record 6 + 100 + 3 × 56 = 274 characters.
                        conservacaoLine += (BalancaConstante.Descricao_Informacoes_Conservacao + string.Empty.AddSpace(100)).Substring(0, 100);

                        if (!string.IsNullOrEmpty(produtoPerecivel.Conservar.Trim()))
                        {
                            // The trimmed keep instruction is placed into the
                            // Descricao_Informacoes_Manter format string, and the result is padded
                            // or cut to 56 characters, so text beyond 56 characters is lost.
                            conservacaoLine += (string.Format(BalancaConstante.Descricao_Informacoes_Manter, produtoPerecivel.Conservar.Trim()) + string.Empty.AddSpace(56)).Left(56);
                        }
                        else
                        {
                            conservacaoLine += string.Empty.AddSpace(56);
                        }

                        // The temperature line is filled unless both temperatures are zero, so a
                        // frozen product's negative range is written too.
                        if (produtoPerecivel.TemperaturaMinima != 0 || produtoPerecivel.TemperaturaMaxima != 0)
                        {
                            // Each nullable temperature is turned into text with ToString, so a
                            // range of -18 to -12 is inserted as -18 and -12 into the format
                            // string, and the result is then fitted to 56 characters like the
                            // other slots.
                            conservacaoLine += (string.Format(BalancaConstante.Descricao_Informacoes_Conservar, produtoPerecivel.TemperaturaMinima.ToString(), produtoPerecivel.TemperaturaMaxima.ToString()) + string.Empty.AddSpace(56)).Left(56);
                        }
                        else
                        {
                            conservacaoLine += string.Empty.AddSpace(56);
                        }

                        // The third text slot uses the product's company detail. It is filled only
                        // when that detail has a RegistroTipo, and it is built with the registration
                        // format string, taking RegistroTipo and RegistroNumero as its two values.
                        // Without a company detail, the slot stays 56 spaces.
                        if (this.ProdutoEmpresaDetalhes.Any(p => p.ProdutoId == itemProduto.ProdutoId))
                        {
                            var produtoEmpresaDetalhe = this.ProdutoEmpresaDetalhes.Where(p => p.ProdutoId == itemProduto.ProdutoId).FirstOrDefault();

                            if (!string.IsNullOrEmpty(produtoEmpresaDetalhe.RegistroTipo))
                            {
                                conservacaoLine += (string.Format(BalancaConstante.Descricao_Informacoes_Registro, produtoEmpresaDetalhe.RegistroTipo, produtoEmpresaDetalhe.RegistroNumero) + string.Empty.AddSpace(56)).Left(56);
                            }
                            else
                            {
                                conservacaoLine += string.Empty.AddSpace(56);
                            }
                        }
                        else
                        {
                            conservacaoLine += string.Empty.AddSpace(56);
                        }

                        if (!string.IsNullOrEmpty(conservacaoLine.Trim()))
                        {
                            conservacaoStreamWriter.WriteLine(conservacaoLine);
                        }
                    }
                }

                // The extra-information record is built in one of two ways: perishable products
                // can carry both manufacturer and ingredients, other products only the
                // manufacturer. Unlike the product and storage records, it is not fixed width
                // after its 106-character head, because the text parts are appended at their own
                // length.
                if (this.ProdutoPereciveis.Any(p => p.ProdutoId == itemProduto.ProdutoId))
                {
                    var produtoPerecivel = this.ProdutoPereciveis.Where(p => p.ProdutoId == itemProduto.ProdutoId).FirstOrDefault();

                    if (itemProduto.Fabricante.Trim() != string.Empty || !string.IsNullOrEmpty(produtoPerecivel.Ingredientes.Trim().Replace(System.Environment.NewLine, string.Empty)))
                    {
                        string informacoesLine = string.Empty;

                        // The same six-digit product code that the product record wrote in its
                        // link field.
                        informacoesLine += itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6);

                        // The label is fitted to 100 characters, so the manufacturer and
                        // ingredient text always starts at character 107.
                        informacoesLine += (BalancaConstante.Descricao_Informacoes_Adicionais + string.Empty.AddSpace(100)).Substring(0, 100);

                        if (itemProduto.Fabricante.Trim() != string.Empty)
                        {
                            // The manufacturer text is trimmed and stripped of platform newlines;
                            // the ingredient text follows it directly, with no separator between
                            // the two.
                            informacoesLine += itemProduto.Fabricante.Trim().Replace(System.Environment.NewLine, string.Empty);
                        }

                        if (!string.IsNullOrEmpty(produtoPerecivel.Ingredientes.Trim().Replace(System.Environment.NewLine, string.Empty)))
                        {
                            // Ingredient text of up to 900 characters is kept whole, and anything
                            // longer is cut to its first 840 characters, so 880 characters stay
                            // 880 while 950 become 840.
                            if (produtoPerecivel.Ingredientes.Trim().Replace(System.Environment.NewLine, string.Empty).Length > 900)
                            {
                                informacoesLine += produtoPerecivel.Ingredientes.Trim().Replace(System.Environment.NewLine, string.Empty).Left(840);
                            }
                            else
                            {
                                informacoesLine += produtoPerecivel.Ingredientes.Trim().Replace(System.Environment.NewLine, string.Empty);
                            }
                        }

                        if (!string.IsNullOrEmpty(informacoesLine.Trim()))
                        {
                            // The regex removes every tab, line feed and carriage return,
                            // including lone ones that the earlier Environment.NewLine replacement
                            // leaves behind, so each record stays on one line; the removed
                            // characters are not replaced with spaces.
                            informacoesStreamWriter.WriteLine(Regex.Replace(informacoesLine, @"\t|\n|\r", ""));
                        }
                    }
                }
                else if (itemProduto.Fabricante.Trim() != string.Empty)
                {
                    // A product without a perishable entry gets an extra-information record only
                    // when it has a manufacturer, matching the link test in its product record.
                    string informacoesLine = string.Empty;

                    informacoesLine += itemProduto.ProdutoId.ToString().Trim().AddZerosLeft(6);

                    informacoesLine += (BalancaConstante.Descricao_Informacoes_Adicionais + string.Empty.AddSpace(100)).Substring(0, 100);

                    informacoesLine += itemProduto.Fabricante.Trim().Replace(System.Environment.NewLine, string.Empty);

                    if (!string.IsNullOrEmpty(informacoesLine.Trim()))
                    {
                        // The same tab and line-break removal as in the perishable branch, so both
                        // kinds of record follow the one-line rule.
                        informacoesStreamWriter.WriteLine(Regex.Replace(informacoesLine, @"\t|\n|\r", ""));
                    }
                }
            }

            // Nutrition records are written after all products, and only when nutrition export is
            // 1, the same test that opened the writer.
            if (balancaEmpresaModel.ExportarTabelaNutricional == 1)
            {
                //Arquivo Tabela Nutricional
                foreach (TabelaNutricionalModel itemTabelaNutricional in this.TabelaNutricionais)
                {
                    if (this.TabelaNutricionais.Any(p => p.TabelaNutricionalId == itemTabelaNutricional.TabelaNutricionalId))
                    {
                        // Only the first balance entry of the table is used; a table without one
                        // is skipped, because every serving field is read from that entry.
                        var itemTabelaNutricionalBalanca = this.TabelaNutricionalBalancas.Where(p => p.TabelaNutricionalId == itemTabelaNutricional.TabelaNutricionalId).FirstOrDefault();

                        // All option values of the table, each identified by
                        // TabelaNutricionalOpcaoId; a table with no options at all is skipped as
                        // well.
                        var itemTabelaNutricionalOpcoes = this.TabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalId == itemTabelaNutricional.TabelaNutricionalId).ToList();

                        // Every table in TabelaNutricionais that passes these two tests is
                        // written, whether or not an exported product refers to it.
                        if (itemTabelaNutricionalBalanca != null && itemTabelaNutricionalOpcoes.Count > 0)
                        {
                            // The numbers at the ends of the next lines give the column where each
                            // field ends, counting from 1: the N fills column 1, the table id
                            // columns 2 to 7, and so on up to column 17 after the unit type.
                            line = string.Empty;

                            line += "N"; //1
                            line += Convert.ToString(itemTabelaNutricional.TabelaNutricionalId).AddZerosLeft(6); //7
                            line += (0).ToString(); //8
                            line += Convert.ToString(itemTabelaNutricionalBalanca.ToledoPorcaoQuantidade).AddZerosLeft(3); //11
                            // QuantidadeTipo is written with plain ToString and no padding; the
                            // column counts assume a single character here, so a longer value
                            // would move every later field.
                            line += itemTabelaNutricionalBalanca.ToledoPorcaoQuantidadeTipo.ToString(); //12
                            line += Convert.ToString(itemTabelaNutricionalBalanca.ToledoPorcaoInteira).AddZerosLeft(2); //14
                            line += Convert.ToString(itemTabelaNutricionalBalanca.ToledoPorcaoDecimalTipo).AddZerosLeft(1); //15
                            line += Convert.ToString(itemTabelaNutricionalBalanca.ToledoPorcaoUnidadeTipo).AddZerosLeft(2); //17

                            // Every nutrient follows the same pattern: a missing option, a Valor
                            // that decimal.TryParse rejects under the current culture, or a value
                            // of zero or less all give a zero-filled field. Only a positive value
                            // is formatted and then stripped of dots and commas.
                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Caloria))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Caloria).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        // Calories carry no decimals: 150.6 rounds to 151 and is
                                        // written as 0151 in four digits.
                                        line += valor.ToString("n0").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                            }

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Carboidrato))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Carboidrato).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        // Carbohydrate keeps one decimal, so the field holds
                                        // tenths: 12.3 becomes 12.3, then 123, then 0123.
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                            }

                            // In this first set, after options 0 and 1, come options 6, 7, 8, 9
                            // and 11, each in 3 digits, and then option 14 in 5 digits. Options 2,
                            // 3, 4 and 5 are not included in this set.
                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Proteina))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Proteina).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        // Protein, like the other three-digit fields, is stored in
                                        // tenths: 2.5 becomes 25 and is written as 025. A small
                                        // positive value that rounds to zero, such as 0.04, gives
                                        // 0.0, then 00, then 000.
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                            }

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraTotal))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraTotal).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }

                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                            }

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraSaturada))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraSaturada).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                            }

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraTrans))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraTrans).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }

                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                            }

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.FibraAlimentar))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.FibraAlimentar).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                            }

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Sodio))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Sodio).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        // Sodium gets five digits of tenths, so 120 becomes 120.0,
                                        // then 1200, then 01200.
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                            }

                            // The first part is 17 header characters, 4 + 4 for calories and
                            // carbohydrate, 5 × 3 for the three-digit nutrients and 5 for sodium,
                            // 45 in all; these four zeros bring it to 49. The small numbers
                            // restart here and count only within this short run.
                            line += "0"; //1
                            line += "0"; //2
                            line += "0"; //3
                            line += "0"; //4
                            // The | sits at column 50 and separates the two parts; the column
                            // counts of the second part restart at 1 right after it.
                            line += "|"; //5
                            line += (0).ToString(); //1

                            // The second part opens with a 0 and the package serving count in
                            // three digits, then repeats the serving fields, for 1 + 3 + 3 + 1 + 2
                            // + 1 + 2 = 13 characters, as the column counts show.
                            line += Convert.ToString(itemTabelaNutricionalBalanca.ToledoPorcaoQuantidadeEmbalagem).AddZerosLeft(3); //4
                            line += Convert.ToString(itemTabelaNutricionalBalanca.ToledoPorcaoQuantidade).AddZerosLeft(3); //7
                            line += itemTabelaNutricionalBalanca.ToledoPorcaoQuantidadeTipo.ToString(); //8
                            line += Convert.ToString(itemTabelaNutricionalBalanca.ToledoPorcaoInteira).AddZerosLeft(2); //10
                            line += Convert.ToString(itemTabelaNutricionalBalanca.ToledoPorcaoDecimalTipo).AddZerosLeft(1); //11
                            line += Convert.ToString(itemTabelaNutricionalBalanca.ToledoPorcaoUnidadeTipo).AddZerosLeft(2); //13

                            // After options 0 and 1, this set adds options 2 and 3 in 3 digits
                            // each. It then repeats options 6, 7, 8, 9 and 11 in 3 digits each,
                            // and option 14 in 5 digits, using the same zero rules as the first
                            // set.
                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Caloria))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Caloria).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        // Calories are written again in four digits; both parts
                                        // read the same option, so they always hold the same
                                        // value.
                                        line += valor.ToString("n0").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);

                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                            }

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Carboidrato))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Carboidrato).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        // Carbohydrate repeats the four-digit value from the first
                                        // part.
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(4);
                            }

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.AcucaresTotal))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.AcucaresTotal).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        // Total sugars use the same tenths encoding in three
                                        // digits, so 4.2 becomes 042.
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                            }


                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.AcucarAdicionado))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.AcucarAdicionado).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        // Added sugar likewise: 0.8 becomes 0.8, then 08, then
                                        // 008.
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                            }


                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Proteina))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Proteina).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                            }

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraTotal))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraTotal).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }

                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                            }

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraSaturada))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraSaturada).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                            }

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraTrans))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.GorduraTrans).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }

                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                            }

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.FibraAlimentar))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.FibraAlimentar).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(3);
                            }

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Sodio))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Sodio).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        // Sodium again in five digits of tenths, the same value as
                                        // in the first part.
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                            }

                            // The three high-content markers are parsed as short integers and
                            // appended with no padding: 1 gives 1, and an absent or unreadable
                            // value gives 0. A value such as 10 or -1 takes two characters and
                            // moves every later field.
                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.AltoTeorAcucarAdicionado))
                            {
                                if (short.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.AltoTeorAcucarAdicionado).FirstOrDefault().Valor, out short valor))
                                {
                                    line += valor.ToString();
                                }
                                else
                                {
                                    line += 0.ToString();
                                }
                            }
                            else
                            {
                                line += 0.ToString();
                            }

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.AltoTeorGorduraSaturada))
                            {
                                if (short.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.AltoTeorGorduraSaturada).FirstOrDefault().Valor, out short valor))
                                {
                                    line += valor.ToString();
                                }
                                else
                                {
                                    line += 0.ToString();
                                }
                            }
                            else
                            {
                                line += 0.ToString();
                            }

                            // The sodium marker follows the same rule as the two markers before
                            // it.
                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.AltoTeorSodio))
                            {
                                if (short.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.AltoTeorSodio).FirstOrDefault().Valor, out short valor))
                                {
                                    line += valor.ToString();
                                }
                                else
                                {
                                    line += 0.ToString();
                                }
                            }
                            else
                            {
                                line += 0.ToString();
                            }

                            // Becomes 1 when lactose or galactose has a positive value, and
                            // decides the single digit written after those two fields.
                            var unidadeMedidaCount = 0;

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Lactose))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Lactose).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        // Lactose in five digits of tenths: 0.3 becomes 0.3, then
                                        // 03, then 00003, and the flag is set.
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                        unidadeMedidaCount = 1;
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                            }

                            if (itemTabelaNutricionalOpcoes.Any(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Galactose))
                            {
                                if (decimal.TryParse(itemTabelaNutricionalOpcoes.Where(p => p.TabelaNutricionalOpcaoId == (int)EnumTabelaNutricionalOpcao.Galactose).FirstOrDefault().Valor, out decimal valor) == true)
                                {
                                    if (valor > 0)
                                    {
                                        line += valor.ToString("n1").Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                        unidadeMedidaCount = 1;
                                    }
                                    else
                                    {
                                        line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                    }
                                }
                                else
                                {
                                    line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                                }
                            }
                            else
                            {
                                line += Convert.ToString(0).Replace(".", string.Empty).Replace(",", string.Empty).AddZerosLeft(5);
                            }

                            // The digit is 1 when either lactose or galactose was positive, for
                            // example lactose 0 with galactose 0.1, and 0 only when neither was.
                            if (unidadeMedidaCount == 1)
                            {
                                line += (1).ToString();
                            }
                            else
                            {
                                line += (0).ToString();
                            }



                            // The record ends with constant fields: three runs of five zeros, a
                            // single 0 and two runs of three zeros, 22 characters in all.
                            line += "00000";
                            line += "00000";
                            line += "00000";
                            line += "0"; //1
                            line += "000"; //3
                            line += "000"; //3

                            // When tabelaNutricionalCompleta is false, only the 49-character first
                            // part is written; both forms come from the same built string, so any
                            // change to the first part reaches both exports.
                            tabelaNutricionalStreamWriter.WriteLine(tabelaNutricionalCompleta ? line : line.StringLeftOf('|'));
                        }
                    }
                }
            }

            // Closing flushes the text each StreamWriter has buffered, so the files are complete
            // only once these calls have run.
            produtoStreamWriter.Close();
            conservacaoStreamWriter.Close();
            informacoesStreamWriter.Close();

            // The optional writers are closed behind the same flag tests that created them, since
            // they are null otherwise.
            if (balancaEmpresaModel.ExportarDepartamento == 1)
            {
                setorStreamWriter.Close();
            }

            if (balancaEmpresaModel.ExportarTabelaNutricional == 1)
            {
                tabelaNutricionalStreamWriter.Close();
            }
        }

        #endregion
    }
}
