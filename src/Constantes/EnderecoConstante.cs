/*
 * Builds the HTTP addresses of the PDV gateway by appending fixed relative paths to a base
 * address. The token addresses hang directly off the base. Every other address is built on
 * Endereco_Servico, which adds the api/pdv/ segment, so changing the base moves all of them at
 * once. Addresses with {n} placeholders are composite format templates that callers fill with
 * string.Format; the rest are complete. Nothing is cached, and each read recomputes the whole
 * chain from the base.
 */
using System;

namespace WelleNix.Parceria.WApp.PDV.Interna.Constantes
{
    public static class EnderecoConstante
    {
        /// <summary>
        /// The environment variable PDV_ENDERECO_BASE, when set, replaces the address written here.
        /// The trailing slash is needed because the paths are added without a leading slash.
        /// </summary>
        public static string Endereco_Base
        {
            get
            {
                // The variable is read on every access, so a change to the process environment
                // shows up in the next address built. The ?? operator swaps in the default only
                // when the variable is absent, and a value that is set is used verbatim with no
                // slash added.
                return Environment.GetEnvironmentVariable("PDV_ENDERECO_BASE") ?? "https://pdvgateway.example/";
            }
        }

        #region Endereço - Autenticar

        /// <summary>
        /// The two token addresses skip the api/pdv/ segment and sit under api/autenticar/ instead.
        /// </summary>
        public static string Endereco_Token
        {
            get
            {
                return Endereco_Base + "api/autenticar/AutenticarApi/ObterToken";
            }
        }

        /// <summary>
        /// Differs from the token address only in its final action segment.
        /// </summary>
        public static string Endereco_Atualizar_Token
        {
            get
            {
                return Endereco_Base + "api/autenticar/AutenticarApi/AtualizarToken";
            }
        }

        #endregion

        #region Endereco - Serviço

        public static string Endereco_Servico
        {
            get
            {
                // With a base B, this yields B + "api/pdv/", and each address below appends its
                // own path to that; the next property, for example, becomes B +
                // "api/pdv/pdv/adicionar".
                return Endereco_Base + "api/pdv/";
            }
        }
        /// <summary>
        /// The add, alter and delete addresses in each group carry no placeholders, so they can be
        /// used as returned without string.Format.
        /// </summary>
        public static string Endereco_PDV_Adicionar
        {
            get
            {
                return Endereco_Servico + "pdv/adicionar";
            }
        }

        public static string Endereco_PDV_Alterar
        {
            get
            {
                return Endereco_Servico + "pdv/alterar";
            }
        }

        public static string Endereco_PDV_Excluir
        {
            get
            {
                return Endereco_Servico + "pdv/excluir";
            }
        }

        /// <summary>
        /// Three placeholders; string.Format with fewer than three arguments throws
        /// FormatException, while extra arguments are ignored.
        /// </summary>
        public static string Endereco_PDV_Consulta
        {
            get
            {
                return Endereco_Servico + "pdv/empresa/{0}/{1}/pdv/{2}";
            }
        }

        public static string Endereco_PDV_Lista
        {
            get
            {
                // Same prefix as the single-record query above minus the trailing pdv/{2} segment,
                // so it takes two arguments.
                return Endereco_Servico + "pdv/empresa/{0}/{1}";
            }
        }

        public static string Endereco_Identificacao_Adicionar
        {
            get
            {
                return Endereco_Servico + "identificacao/adicionar";
            }
        }

        public static string Endereco_Identificacao_Alterar
        {
            get
            {
                return Endereco_Servico + "identificacao/alterar";
            }
        }

        public static string Endereco_Identificacao_Excluir
        {
            get
            {
                return Endereco_Servico + "identificacao/excluir";
            }
        }

        public static string Endereco_Identificacao_Consulta
        {
            get
            {
                // Three placeholders, the third filling the tiposervico segment.
                return Endereco_Servico + "identificacao/empresa/{0}/{1}/tiposervico/{2}";
            }
        }

        public static string Endereco_Identificacao_Lista
        {
            get
            {
                return Endereco_Servico + "identificacao/empresa/{0}/{1}";
            }
        }

        public static string Endereco_Identificacao_Servico_Adicionar
        {
            get
            {
                return Endereco_Servico + "identificacao/servico/adicionar";
            }
        }

        public static string Endereco_Identificacao_Servico_Alterar
        {
            get
            {
                return Endereco_Servico + "identificacao/servico/alterar";
            }
        }

        public static string Endereco_Identificacao_Servico_Excluir
        {
            get
            {
                return Endereco_Servico + "identificacao/servico/excluir";
            }
        }

        public static string Endereco_Identificacao_Servico_Consulta
        {
            get
            {
                // Four placeholders: the three of the plural variant below plus the servico/{3}
                // segment.
                return Endereco_Servico + "identificacao/servico/empresa/{0}/{1}/tiposervico/{2}/servico/{3}";
            }
        }

        public static string Endereco_Identificacao_Servico_Consultas
        {
            get
            {
                // Ends in the fixed word servicos instead of a fourth placeholder, so it needs
                // three arguments.
                return Endereco_Servico + "identificacao/servico/empresa/{0}/{1}/tiposervico/{2}/servicos";
            }
        }


        public static string Endereco_Identificacao_Servico_Lista
        {
            get
            {
                return Endereco_Servico + "identificacao/servico/empresa/{0}/{1}/{3}";
            }
        }

        public static string Endereco_Pessoa_Adicionar
        {
            get
            {
                return Endereco_Servico + "pessoa/adicionar";
            }
        }

        public static string Endereco_Pessoa_Alterar
        {
            get
            {
                return Endereco_Servico + "pessoa/alterar";
            }
        }

        public static string Endereco_Pessoa_Excluir
        {
            get
            {
                return Endereco_Servico + "pessoa/excluir";
            }
        }

        public static string Endereco_Pessoa_Consulta
        {
            get
            {
                // Unlike the other query addresses, the person query has only two placeholders and
                // no trailing segment.
                return Endereco_Servico + "pessoa/empresa/{0}/{1}";
            }
        }

        #endregion

        #region Endereco - Serviço Carga

        /// <summary>
        /// The RX load group offers add, alter and delete addresses; the TX group further down has
        /// add and alter only.
        /// </summary>
        public static string Endereco_Carga_RX_Adicionar
        {
            get
            {
                return Endereco_Servico + "carga/rx/adicionar";
            }
        }

        public static string Endereco_Carga_RX_Alterar
        {
            get
            {
                return Endereco_Servico + "carga/rx/alterar";
            }
        }

        public static string Endereco_Carga_RX_Excluir
        {
            get
            {
                return Endereco_Servico + "carga/rx/excluir";
            }
        }

        public static string Endereco_Carga_RX_Proxima
        {
            get
            {
                // Four placeholders, one more than the plain RX search address below.
                return Endereco_Servico + "carga/rx/pesquisar/proxima/{0}/{1}/{2}/{3}";
            }
        }

        public static string Endereco_Carga_RX
        {
            get
            {
                return Endereco_Servico + "carga/rx/pesquisar/{0}/{1}/{2}";
            }
        }

        public static string Endereco_Carga_RX_Lista_Disponivel_Periodo
        {
            get
            {
                // The period variant takes five arguments and the matching Apartir variant takes
                // four. Both share the same path prefix, so the two formatted addresses differ
                // only in the number of trailing segments.
                return Endereco_Servico + "carga/rx/pesquisar/lista/disponivel/{0}/{1}/{2}/{3}/{4}";
            }
        }

        public static string Endereco_Carga_RX_Lista_Disponivel_Apartir
        {
            get
            {
                return Endereco_Servico + "carga/rx/pesquisar/lista/disponivel/{0}/{1}/{2}/{3}";
            }
        }

        public static string Endereco_Carga_RX_Lista_Aplicada_Periodo
        {
            get
            {
                // Same five-versus-four split as the available lists, under aplicada instead of
                // disponivel.
                return Endereco_Servico + "carga/rx/pesquisar/lista/aplicada/{0}/{1}/{2}/{3}/{4}";
            }
        }

        public static string Endereco_Carga_RX_Lista_Aplicada_Apartir
        {
            get
            {
                return Endereco_Servico + "carga/rx/pesquisar/lista/aplicada/{0}/{1}/{2}/{3}";
            }
        }

        /// <summary>
        /// The TX addresses mirror the RX ones segment for segment, with tx in place of rx, except
        /// that no delete address exists here.
        /// </summary>
        public static string Endereco_Carga_TX_Adicionar
        {
            get
            {
                return Endereco_Servico + "carga/tx/adicionar";
            }
        }
        public static string Endereco_Carga_TX_Alterar
        {
            get
            {
                return Endereco_Servico + "carga/tx/alterar";
            }
        }

        public static string Endereco_Carga_TX_Proxima
        {
            get
            {
                return Endereco_Servico + "carga/tx/pesquisar/proxima/{0}/{1}/{2}/{3}";
            }
        }

        public static string Endereco_Carga_TX
        {
            get
            {
                return Endereco_Servico + "carga/tx/pesquisar/{0}/{1}/{2}";
            }
        }

        public static string Endereco_Carga_TX_Lista_Disponivel_Periodo
        {
            get
            {
                return Endereco_Servico + "carga/tx/pesquisar/lista/disponivel/{0}/{1}/{2}/{3}/{4}";
            }
        }

        public static string Endereco_Carga_TX_Lista_Disponivel_Apartir
        {
            get
            {
                return Endereco_Servico + "carga/tx/pesquisar/lista/disponivel/{0}/{1}/{2}/{3}";
            }
        }

        public static string Endereco_Carga_TX_Lista_Aplicada_Periodo
        {
            get
            {
                return Endereco_Servico + "carga/tx/pesquisar/lista/aplicada/{0}/{1}/{2}/{3}/{4}";
            }
        }

        public static string Endereco_Carga_TX_Lista_Aplicada_Apartir
        {
            get
            {
                return Endereco_Servico + "carga/tx/pesquisar/lista/aplicada/{0}/{1}/{2}/{3}";
            }
        }
        #endregion
    }
}
