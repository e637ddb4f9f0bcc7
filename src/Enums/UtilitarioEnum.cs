/*
 * Nests the enums that describe data loads and communication records. The two file-category enums
 * store composite format templates in their DescriptionAttribute texts, which become file names
 * once filled with string.Format; the other enums store display labels. Load categories appear
 * twice, once as file templates and once as labelled categories, and their numbers match only up
 * to 23. CargaGrupoEnum, CargaSituacaoEnum and CargaTipoEnum label a load's group, state and kind.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Enums
{
    public class UtilitarioEnum
    {
        #region Enum - Carga

        /// <summary>
        /// Most templates take three arguments; formatting Produto with "A", "X" and "json" gives
        /// "A.ProdutoX.json". The file name segment comes from the description, not the member
        /// name: Pessoa writes Empresa and ListadeExibicao writes ListaExibicao.
        /// </summary>
        public enum CargaCategoriaArquivoEnum
        {
            [System.ComponentModel.Description("{0}.Produto{1}.{2}")]
            Produto = 0,
            [System.ComponentModel.Description("{0}.ProdutoFiscal{1}.{2}")]
            ProdutoFiscal = 1,
            [System.ComponentModel.Description("{0}.ProdutoComercial{1}.{2}")]
            ProdutoComercial = 2,
            [System.ComponentModel.Description("{0}.EmpresaEnquadramento{1}.{2}")]
            EmpresaEnquadramento = 3,
            [System.ComponentModel.Description("{0}.CertificadoToken{1}.{2}")]
            CertificadoToken = 4,
            [System.ComponentModel.Description("{0}.EnderecoEletronico{1}.{2}")]
            EnderecoEletronico = 5,
            [System.ComponentModel.Description("{0}.Movimentador{1}.{2}")]
            Movimentador = 6,
            [System.ComponentModel.Description("{0}.ListaExibicao{1}.{2}")]
            ListadeExibicao = 7,
            [System.ComponentModel.Description("{0}.Receita{1}.{2}")]
            Receita = 8,
            [System.ComponentModel.Description("{0}.Sugestao{1}.{2}")]
            Sugestao = 9,
            [System.ComponentModel.Description("{0}.PromocaoPDV{1}.{2}")]
            PromocaoPDV = 10,
            [System.ComponentModel.Description("{0}.Campanha{1}.{2}")]
            Campanha = 11,
            [System.ComponentModel.Description("{0}.ListaRapida{1}.{2}")]
            ListaRapida = 12,
            [System.ComponentModel.Description("{0}.Finalizadora{1}.{2}")]
            Finalizadora = 13,
            [System.ComponentModel.Description("{0}.Opcao{1}.{2}")]
            Opcao = 14,
            [System.ComponentModel.Description("{0}.Operador{1}.{2}")]
            Operador = 15,
            [System.ComponentModel.Description("{0}.PDV{1}.{2}")]
            PDV = 16,
            [System.ComponentModel.Description("{0}.Parametro{1}.{2}")]
            Parametros = 17,
            [System.ComponentModel.Description("{0}.Empresa{1}.{2}")]
            Pessoa = 18,
            [System.ComponentModel.Description("{0}.TabelaPreco{1}.{2}")]
            TabelaPreco = 19,
            /// <summary>
            /// From here the placeholder count varies by member: CargaAplicada takes four arguments
            /// ({0} to {3}), so formatting it with only three throws FormatException.
            /// </summary>
            [System.ComponentModel.Description("{0}.Carga{1}{2}.{3}")]
            CargaAplicada = 20,
            /// <summary>
            /// Six placeholders, the most of any template, with four segments run together before
            /// the extension.
            /// </summary>
            [System.ComponentModel.Description("{0}.Fluxo{1}{2}{3}{4}.{5}")]
            Fluxo = 21,
            /// <summary>
            /// Cupom and Abertura each take five arguments.
            /// </summary>
            [System.ComponentModel.Description("{0}.Cupom{1}{2}{3}.{4}")]
            Cupom = 22,
            [System.ComponentModel.Description("{0}.Abertura{1}{2}{3}.{4}")]
            Abertura = 23,
            /// <summary>
            /// The four cloud variants take four arguments each. FluxoCloud has two fewer segments
            /// than Fluxo, while CupomCloud and AberturaCloud each have one fewer than their
            /// counterparts.
            /// </summary>
            [System.ComponentModel.Description("{0}.CargaCloud{1}{2}.{3}")]
            CargaAplicadaCloud = 24,
            [System.ComponentModel.Description("{0}.FluxoCloud{1}{2}.{3}")]
            FluxoCloud = 25,
            [System.ComponentModel.Description("{0}.CupomCloud{1}{2}.{3}")]
            CupomCloud = 26,
            [System.ComponentModel.Description("{0}.AberturaCloud{1}{2}.{3}")]
            AberturaCloud = 27,
            /// <summary>
            /// ProdutoBalanca is 28 here but 24 in CategoriaCargaEnum. Casting between the two
            /// enums by number maps it to the wrong category.
            /// </summary>
            [System.ComponentModel.Description("{0}.ProdutoBalanca{1}.{2}")]
            ProdutoBalanca = 28,
            /// <summary>
            /// Three placeholders; as with ProdutoBalanca, its number here (29) differs from its
            /// number in CategoriaCargaEnum (25).
            /// </summary>
            [System.ComponentModel.Description("{0}.ProdutoConsultaPreco{1}.{2}")]
            ProdutoConsultaPreco = 29
        }

        /// <summary>
        /// Labelled load categories whose values 0 to 23 match CargaCategoriaArquivoEnum member for
        /// member. ListaExibicao, however, is spelled ListadeExibicao there, so a name-based
        /// conversion fails for that one member. The four cloud file categories, 24 to 27, have no
        /// entry here.
        /// </summary>
        public enum CategoriaCargaEnum
        {
            [System.ComponentModel.Description("Produto (Informações do Produto, Promoções de Estoque e Classificação Mercadológica)")]
            Produto = 0,
            [System.ComponentModel.Description("Produto Fiscal (Informações Fiscais Específicas)")]
            ProdutoFiscal = 1,
            [System.ComponentModel.Description("Produto Comercial (Precificação, Promoção, PPQ e Outros)")]
            ProdutoComercial = 2,
            [System.ComponentModel.Description("Enquadramento, Impostos(ICMS, PIS, Cofins, IPI e Outros) e Alíquotas")]
            EmpresaEnquadramento = 3,
            [System.ComponentModel.Description("Certificado e Token")]
            CertificadoToken = 4,
            [System.ComponentModel.Description("Endereços Eletrônicos Governamentais (Documento Eletrônico)")]
            EnderecoEletronico = 5,
            [System.ComponentModel.Description("Movimentadores e Limites")]
            Movimentador = 6,
            [System.ComponentModel.Description("Lista de Exibição(Açougue, Padaria e Outros)")]
            ListaExibicao = 7,
            [System.ComponentModel.Description("Receitas")]
            Receita = 8,
            [System.ComponentModel.Description("Sugestões")]
            Sugestao = 9,
            [System.ComponentModel.Description("Promoções de PDV ou CRM (Desconto, Leve X pague Y e Casada)")]
            PromocaoPDV = 10,
            [System.ComponentModel.Description("Campanhas de Marketing")]
            Campanha = 11,
            [System.ComponentModel.Description("Lista Rápida (Auxilio de Operador)")]
            ListaRapida = 12,
            [System.ComponentModel.Description("Finalizadoras, Forma e Condição de Pagamento")]
            Finalizadora = 13,
            [System.ComponentModel.Description("Opções de Vendas e Operações de Estoque")]
            Opcao = 14,
            [System.ComponentModel.Description("Operador do Caixa")]
            Operador = 15,
            [System.ComponentModel.Description("PDV e Configurações")]
            PDV = 16,
            [System.ComponentModel.Description("Parâmetros da Aplicação")]
            Parametros = 17,
            [System.ComponentModel.Description("Pessoa/Empresa")]
            Pessoa = 18,
            [System.ComponentModel.Description("Tabela de Preço (Tabela de Preço e os Clientes que as utilizam)")]
            TabelaPreco = 19,
            [System.ComponentModel.Description("Cargas aplicadas no PDV")]
            CargaAplicada = 20,
            [System.ComponentModel.Description("Fluxo do PDV (Abertura, Fluxo e Fechamento")]
            Fluxo = 21,
            [System.ComponentModel.Description("Cupom")]
            Cupom = 22,
            [System.ComponentModel.Description("Abertura")]
            Abertura = 23,
            [System.ComponentModel.Description("Produto (Balança)")]
            ProdutoBalanca = 24,
            [System.ComponentModel.Description("Produto (Consulta Preço)")]
            ProdutoConsultaPreco = 25
        }

        /// <summary>
        /// Six load groups numbered 0 to 5, independent of the category numbers above.
        /// </summary>
        public enum CargaGrupoEnum
        {
            [System.ComponentModel.Description("Estoque")]
            Estoque = 0,
            [System.ComponentModel.Description("Fiscal")]
            Fiscal = 1,
            [System.ComponentModel.Description("Movimentador")]
            Movimentador = 2,
            [System.ComponentModel.Description("Totem")]
            Totem = 3,
            [System.ComponentModel.Description("PDV")]
            PDV = 4,
            [System.ComponentModel.Description("Utilitário/Geral")]
            UtilitarioGeral = 5
        }

        /// <summary>
        /// The numbers are not contiguous: Falha is 99, so a stored 2 casts to an unnamed
        /// CargaSituacaoEnum value and Enum.IsDefined returns false for it.
        /// </summary>
        public enum CargaSituacaoEnum
        {
            [System.ComponentModel.Description("Aguardando")]
            Aguardando = 0,
            [System.ComponentModel.Description("Concluido")]
            Concluido = 1,
            [System.ComponentModel.Description("Falha")]
            Falha = 99
        }

        /// <summary>
        /// Each kind has a manual and an automatic form: even values are manual and odd values
        /// automatic, and value / 2 gives 0 for partial and 1 for general.
        /// </summary>
        public enum CargaTipoEnum
        {
            [System.ComponentModel.Description("Parcial")]
            Parcial = 0,
            [System.ComponentModel.Description("Parcial automático")]
            Parcial_Automatico = 1,
            [System.ComponentModel.Description("Geral")]
            Geral = 2,
            [System.ComponentModel.Description("Geral automático ")]
            Geral_Automatico = 3
        }

        #endregion

        #region Enum - Comunicação

        /// <summary>
        /// A single file template with three placeholders, the same layout as most load templates.
        /// </summary>
        public enum ComunicacaoCategoriaArquivoEnum
        {
            [System.ComponentModel.Description("{0}.ComunicacaoWCFPDV{1}.{2}")]
            ComunicacaoWCFPDV = 0
        }

        /// <summary>
        /// Its one member shares value 0 and its name with the template enum above, so the two can
        /// be paired by either.
        /// </summary>
        public enum ComunicacaoCategoriaEnum
        {
            [System.ComponentModel.Description("Comunicação do WCF - PDV")]
            ComunicacaoWCFPDV = 0
        }

        #endregion
    }
}
