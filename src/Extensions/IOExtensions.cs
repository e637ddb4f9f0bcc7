/*
 * Builds and recognizes the file names of load packages that carry a company id and a PDV id, and
 * checks whether such a file can be opened yet. The name-building methods turn a
 * CategoriaCargaEnum value into a name. They take the format string from the matching
 * CargaCategoriaArquivoEnum member's Description(), filling placeholder 0 with the company id
 * through AddZerosLeft(4), placeholder 1 with the extension resource, and placeholder 2 with the
 * PDV id through AddZerosLeft(3). CategoriaCargaGZIP goes the other way: it reads both ids out of
 * a file name and rebuilds each candidate GZIP name until one matches. No state is shared, and
 * every method can be called on its own, in any order.
 */
using System.IO;
using WelleNix.Ferramentas.Extensoes;
using WelleNix.Parceria.WApp.PDV.Interna.Enums;
using WelleNix.Parceria.WApp.PDV.Interna.Resources;

namespace WelleNix.Parceria.WApp.PDV.Interna.Extensions
{
    /// <summary>
    /// Stateless helpers, so they can be called from any thread. The category list appears three
    /// times, once in CategoriaCargaGZIP and once in each name builder, so a new category must be
    /// added to all three or names and categories stop matching.
    /// </summary>
    public static class IOExtensions
    {
        /// <summary>
        /// Probes the file by asking for an exclusive read handle. Returns true when the open
        /// throws IOException, which covers a handle held elsewhere and, because
        /// FileNotFoundException derives from IOException, a missing file. Other exceptions, such
        /// as UnauthorizedAccessException, are not IOException and reach the caller. The answer
        /// reflects only the moment of the probe.
        /// </summary>
        public static bool IsArquivoBloqueado(this FileInfo file)
        {
            try
            {
                // FileShare.None makes the open fail while any other handle is open on the file,
                // and blocks other opens while this probe holds it. The using block releases the
                // handle before the method returns.
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// Maps a file name to the int of a CategoriaCargaEnum member, or to -1. The name is
        /// accepted only if it equals, character for character, the name that NomePacoteCargaGZIP's
        /// formats would build from the ids parsed out of it. So the caller can pass the result
        /// straight to a switch over the same enum values, as the name builders do.
        /// </summary>
        public static int CategoriaCargaGZIP(this FileInfo file)
        {
            // -1 is returned for any name that matches no branch and for any name whose id pieces
            // cannot be parsed. It is not a member value these branches produce.
            int categoria = -1;
            int empresaId = 0;
            int pdvId = 0;

            try
            {
                // The company id is whatever StringLeftOf('.') returns from the trimmed name,
                // parsed as an int. int.Parse throws FormatException for non-digits,
                // OverflowException for values past int range, and ArgumentNullException for null.
                // The empty catch below turns all of these into -1. Parsing drops leading zeros,
                // so the padding is restored through AddZerosLeft before comparing.
                empresaId = int.Parse(file.Name.Trim().StringLeftOf('.'));
                // FileInfo.Extension is the text from the last dot on, including that dot (".001"
                // for a name ending in ".001"), so StringRightOf('.') is applied to remove it
                // before parsing the PDV id.
                pdvId = int.Parse(file.Extension.Trim().StringRightOf('.'));

                // Each branch rebuilds the candidate name with the same format arguments as
                // NomePacoteCargaGZIP and compares it with string ==, which is ordinal and
                // case-sensitive. A name differing only in letter case or id width does not match.
                // The chain stops at the first match, so if two formats ever produced the same
                // name, the earlier branch would win.
                if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.Campanha.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.Campanha;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.Finalizadora.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.Finalizadora;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.ListaRapida.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.ListaRapida;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.Opcao.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.Opcao;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.Operador.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.Operador;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.PDV.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.PDV;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.PromocaoPDV.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.PromocaoPDV;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.Produto.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.Produto;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.ProdutoComercial.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.ProdutoComercial;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.ProdutoFiscal.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.ProdutoFiscal;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.TabelaPreco.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.TabelaPreco;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.CertificadoToken.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.CertificadoToken;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.EmpresaEnquadramento.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.EmpresaEnquadramento;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.EnderecoEletronico.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.EnderecoEletronico;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.Parametros.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.Parametros;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.Movimentador.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.Movimentador;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.ListadeExibicao.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.ListaExibicao;
                else if (file.Name == string.Format(UtilitarioEnum.CargaCategoriaArquivoEnum.Pessoa.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3)))
                    categoria = (int)UtilitarioEnum.CategoriaCargaEnum.Pessoa;
            }
            catch { }

            // The result stays -1 on a parse failure, on an exception from Description() or
            // string.Format, and when no branch matched, so callers cannot tell these cases apart.
            return categoria;
        }

        /// <summary>
        /// Builds the GZIP package name for a category number. Passing -1 from CategoriaCargaGZIP,
        /// or any int that is not one of the listed CategoriaCargaEnum values, lands in default and
        /// yields an empty string. The company and PDV ids go through AddZerosLeft with 4 and 3,
        /// matching what CategoriaCargaGZIP expects when it rebuilds the name.
        /// </summary>
        public static string NomePacoteCargaGZIP(int empresaId, int pdvId, int categoriaCarga)
        {
            // Empty is both the default-case result and the result when building the name throws.
            // The assignment inside a case happens only after string.Format returns, so a failed
            // format leaves this value untouched.
            string nomePacote = string.Empty;

            try
            {
                // The cases compare against the enum values cast to int, so the caller's number
                // must come from CategoriaCargaEnum (as CategoriaCargaGZIP returns it), not from
                // CargaCategoriaArquivoEnum, whose members only supply the format strings.
                switch (categoriaCarga)
                {
                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Campanha:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Campanha.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Finalizadora:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Finalizadora.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.ListaRapida:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.ListaRapida.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Opcao:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Opcao.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Operador:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Operador.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.PDV:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.PDV.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.PromocaoPDV:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.PromocaoPDV.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Produto:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Produto.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.ProdutoComercial:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.ProdutoComercial.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.ProdutoFiscal:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.ProdutoFiscal.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.TabelaPreco:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.TabelaPreco.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.CertificadoToken:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.CertificadoToken.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.EmpresaEnquadramento:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.EmpresaEnquadramento.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.EnderecoEletronico:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.EnderecoEletronico.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Parametros:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Parametros.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Movimentador:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Movimentador.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    // The ListaExibicao category is paired with the ListadeExibicao format member;
                    // the two names differ, and this pairing must be kept the same here, in the
                    // JSON builder and in CategoriaCargaGZIP.
                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.ListaExibicao:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.ListadeExibicao.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Pessoa:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Pessoa.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoGZIP, pdvId.ToString().AddZerosLeft(3));
                        break;

                    // Unknown category numbers give an empty name rather than an exception, so
                    // callers must check for an empty result before using it as a path.
                    default:
                        nomePacote = string.Empty;
                        break;
                }
            }
            catch
            {
            }

            // Any exception thrown while building the name is swallowed by the empty catch above,
            // for example a FormatException when a Description() format uses a placeholder index
            // above 2. In that case the caller gets the same empty string as for an unknown
            // category.
            return nomePacote;
        }

        /// <summary>
        /// Same mapping as NomePacoteCargaGZIP, with IOExtensionsResource.ExtensaoJSON as
        /// placeholder 1 instead of the GZIP extension. The company and PDV ids are padded through
        /// AddZerosLeft(4) and AddZerosLeft(3) in the same way, and the same empty-string rules for
        /// unknown numbers and swallowed exceptions hold.
        /// </summary>
        public static string NomePacoteCargaJSON(int empresaId, int pdvId, int categoriaCarga)
        {
            string nomePacote = string.Empty;

            try
            {
                // The case list must stay in step with NomePacoteCargaGZIP and CategoriaCargaGZIP;
                // a category missing here gives an empty JSON name even when a GZIP name exists
                // for it.
                switch (categoriaCarga)
                {
                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Campanha:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Campanha.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Finalizadora:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Finalizadora.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.ListaRapida:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.ListaRapida.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Opcao:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Opcao.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Operador:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Operador.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.PDV:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.PDV.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.PromocaoPDV:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.PromocaoPDV.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Produto:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Produto.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.ProdutoComercial:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.ProdutoComercial.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.ProdutoFiscal:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.ProdutoFiscal.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.TabelaPreco:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.TabelaPreco.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.CertificadoToken:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.CertificadoToken.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.EmpresaEnquadramento:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.EmpresaEnquadramento.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.EnderecoEletronico:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.EnderecoEletronico.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Parametros:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Parametros.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Movimentador:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Movimentador.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    // As in the GZIP builder, ListaExibicao takes its format from the
                    // ListadeExibicao member.
                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.ListaExibicao:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.ListadeExibicao.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    case (int)Enums.UtilitarioEnum.CategoriaCargaEnum.Pessoa:
                        nomePacote = string.Format(Enums.UtilitarioEnum.CargaCategoriaArquivoEnum.Pessoa.Description(), empresaId.ToString().AddZerosLeft(4), IOExtensionsResource.ExtensaoJSON, pdvId.ToString().AddZerosLeft(3));
                        break;

                    default:
                        nomePacote = string.Empty;
                        break;
                }
            }
            catch
            {
            }

            // Empty means either an unknown category number or a failure while formatting; the two
            // are not distinguished.
            return nomePacote;
        }

    }
}
