/*
 * Supplies fixed strings for building scale export files: file names for two scale families,
 * grouped by the prefix of each property name, and the code each family uses for weighed versus
 * unit products. It also holds a default department code and name, and Portuguese labels and
 * format templates for extra-information text. Every property is a getter that returns a literal.
 * The values are read-only but are not compile-time constants, so they cannot appear in switch
 * case labels, attribute arguments or optional parameter defaults.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Constantes
{
    public static class BalancaConstante
    {
        /// <summary>
        /// The first prefix group defines six file names, including a recipe file. The second group
        /// defines five and has no recipe file, so code that maps file kinds across both groups
        /// must handle that gap.
        /// </summary>
        public static string Filizola_Arquivo_Conservacao
        {
            get
            {
                return "RECMEN.TXT";
            }
        }

        public static string Filizola_Arquivo_Informacoes
        {
            get
            {
                return "RECEXTRA.TXT";
            }
        }
        public static string Filizola_Arquivo_Produto
        {
            get
            {
                return "CADTXT.TXT";
            }
        }

        public static string Filizola_Arquivo_Receita
        {
            get
            {
                return "REC_ASS.TXT";
            }
        }

        public static string Filizola_Arquivo_Setor
        {
            get
            {
                return "SETORTXT.TXT";
            }
        }

        public static string Filizola_Arquivo_Tabela_Nutricional
        {
            get
            {
                return "NUTRI.TXT";
            }
        }

        /// <summary>
        /// Product type codes are strings, not numbers: the first group uses letters and the second
        /// uses digits, so a code must be compared as text and chosen by family.
        /// </summary>
        public static string Filizola_Produto_Tipo_Peso
        {
            get
            {
                return "P";
            }
        }

        public static string Filizola_Produto_Tipo_Unidade
        {
            get
            {
                return "U";
            }
        }

        public static string Toledo_Arquivo_Conservacao
        {
            get
            {
                return "CONSERVA.TXT";
            }
        }

        public static string Toledo_Arquivo_Informacoes
        {
            get
            {
                return "TXINFO.TXT";
            }
        }
        public static string Toledo_Arquivo_Produto
        {
            get
            {
                return "ITENSMGV.TXT";
            }
        }

        public static string Toledo_Arquivo_Setor
        {
            get
            {
                return "DEPTO.TXT";
            }
        }

        public static string Toledo_Arquivo_Tabela_Nutricional
        {
            get
            {
                return "INFNUTRI.TXT";
            }
        }

        public static string Toledo_Produto_Tipo_Peso
        {
            get
            {
                return "0";
            }
        }

        public static string Toledo_Produto_Tipo_Unidade
        {
            get
            {
                return "1";
            }
        }
        public static string Codigo_Departamento_Geral
        {
            get
            {
                return "01";
            }
        }

        public static string Descricao_Departamento_Geral
        {
            get
            {
                return "GERAL";
            }
        }

        public static string Descricao_Informacoes_Adicionais
        {
            get
            {
                return "Informações Adicionais";
            }
        }

        public static string Descricao_Informacoes_Conservacao
        {
            get
            {
                return "Conservação";
            }
        }
        /// <summary>
        /// Format template with two placeholders; string.Format needs at least two arguments here
        /// or it throws FormatException.
        /// </summary>
        public static string Descricao_Informacoes_Conservar
        {
            get
            {
                return "Conservar {0}ºc e {1} + ºc.";
            }
        }

        public static string Descricao_Informacoes_Manter
        {
            get
            {
                return "Manter {0}.";
            }
        }

        /// <summary>
        /// Also takes two placeholders; given the arguments A and 7 it yields "Reg.Tipo A nº 7.".
        /// </summary>
        public static string Descricao_Informacoes_Registro
        {
            get
            {
                return "Reg.Tipo {0} nº {1}.";
            }
        }

        public static string Simbolo_Arroba
        {
            get
            {
                return "@";
            }
        }
    }
}
