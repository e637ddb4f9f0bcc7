/*
 * Holds, as one payload, the many lists that the code's finalizadora (payment) handling reads:
 * payment methods and their details, company links, PIX and TEF settings, price tables,
 * currencies, charge types, banks, financial accounts, payment conditions and installments,
 * discounts, movimentadores with their contact data, clients, cards and credit limits.
 * Newtonsoft.Json reads and writes each list under its own JSON key. The class has no behavior,
 * and nothing here links one list to another, so whoever reads it must match details to their
 * parent records. Every property starts null, so a key missing from the JSON leaves that list
 * null, not empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    /// <summary>
    /// Because the class has DataContract, Newtonsoft.Json serializes only properties marked with
    /// JsonProperty or DataMember, so a new list added without one is dropped from the JSON. The
    /// Name only matters to DataContract-based serializers.
    /// </summary>
    [DataContract(Name = "finalizadorabase")]
    public class FinalizadoraBaseModel
    {
        /// <summary>
        /// Each JsonProperty string is the JSON key. Renaming the C# property keeps existing
        /// payloads working, but changing the string does not. When reading, Json.NET falls back to
        /// a case-insensitive match on the key.
        /// </summary>
        [JsonProperty("finalizadoras")]
        public IList<FinalizadoraModel> Finalizadoras { get; set; }

        [JsonProperty("finalizadoradetalhes")]
        public IList<FinalizadoraDetalheModel> FinalizadoraDetalhes { get; set; }

        [JsonProperty("finalizadoraempresas")]
        public IList<FinalizadoraEmpresaModel> FinalizadoraEmpresas { get; set; }

        [JsonProperty("finalizadoraformapagamentos")]
        public IList<FinalizadoraFormaPagamentoModel> FinalizadoraFormaPagamentos { get; set; }

        [JsonProperty("finalizadorapixs")]
        public IList<FinalizadoraPixModel> FinalizadoraPixs { get; set; }

        [JsonProperty("finalizadoratefs")]
        public IList<FinalizadoraTEFModel> FinalizadoraTEFs { get; set; }

        /// <summary>
        /// The key is singular "tabelapreco" while the property is plural, so the keys do not all
        /// follow one pattern and each must be copied exactly.
        /// </summary>
        [JsonProperty("tabelapreco")]
        public IList<TabelaPrecoModel> TabelaPrecos { get; set; }

        [JsonProperty("tipomoedas")]
        public IList<TipoMoedaModel> TipoMoedas { get; set; }

        [JsonProperty("redetefs")]
        public IList<RedeTEFModel> RedeTEFs { get; set; }

        [JsonProperty("redetefempresas")]
        public IList<RedeTEFEmpresaModel> RedeTEFEmpresas { get; set; }

        [JsonProperty("tipocobrancas")]
        public IList<TipoCobrancaModel> TipoCobrancas { get; set; }

        [JsonProperty("administradoras")]
        public IList<AdministradoraModel> Administradoras { get; set; }

        [JsonProperty("bancos")]
        public IList<BancoModel> Bancos { get; set; }

        /// <summary>
        /// Financial accounts and their profiles travel as two flat lists. The profile entries are
        /// not nested under their account.
        /// </summary>
        [JsonProperty("contafinanceiras")]
        public IList<ContaFinanceiraModel> ContaFinanceiras { get; set; }

        [JsonProperty("contafinanceiraperfis")]
        public IList<ContaFinanceiraPerfilModel> ContaFinanceiraPerfis { get; set; }

        [JsonProperty("pixcobrancas")]
        public IList<PixCobrancaModel> PixCobrancas { get; set; }

        [JsonProperty("pixcobrancacontas")]
        public IList<PixCobrancaContaModel> PixCobrancaContas { get; set; }

        [JsonProperty("formapagamentos")]
        public IList<FormaPagamentoModel> FormaPagamentos { get; set; }

        [JsonProperty("formapagamentoempresas")]
        public IList<FormaPagamentoEmpresaModel> FormaPagamentoEmpresas { get; set; }

        [JsonProperty("condicaopagamentos")]
        public IList<CondicaoPagamentoModel> CondicaoPagamentos { get; set; }

        [JsonProperty("formacondicaopagamentos")]
        public IList<FormaCondicaoPagamentoModel> FormaCondicaoPagamentos { get; set; }

        [JsonProperty("condicaopagamentoparcelas")]
        public IList<CondicaoPagamentoParcelaModel> CondicaoPagamentoParcelas { get; set; }

        /// <summary>
        /// This key and the next differ from the parcelas and condicao keys above only by the
        /// receber suffix. Each maps to its own model type, so they are separate lists, not
        /// filtered views of those.
        /// </summary>
        [JsonProperty("condicaopagamentoparcelasreceber")]
        public IList<CondicaoPagamentoParcelaReceberModel> CondicaoPagamentoParcelasReceber { get; set; }

        [JsonProperty("condicaopagamentosreceber")]
        public IList<CondicaoPagamentoReceberModel> CondicaoPagamentosReceber { get; set; }

        [JsonProperty("condicaopagamentotipocobrancas")]
        public IList<CondicaoPagamentoTipoCobrancaModel> CondicaoPagamentoTipoCobrancas { get; set; }

        [JsonProperty("tipocobrancascontareceber")]
        public IList<TipoCobrancaContaReceberModel> TipoCobrancasContaReceber { get; set; }

        [JsonProperty("situacoes")]
        public IList<SituacaoModel> Situacoes { get; set; }

        [JsonProperty("situacaotipos")]
        public IList<SituacaoTipoModel> SituacaoTipos { get; set; }

        [JsonProperty("tipoocorrencias")]
        public IList<TipoOcorrenciaModel> TipoOcorrencias { get; set; }

        [JsonProperty("prazomedios")]
        public IList<PrazoMedioModel> PrazoMedios { get; set; }

        [JsonProperty("descontos")]
        public IList<DescontoModel> Descontos { get; set; }

        /// <summary>
        /// The movimentador data from here on is split into one flat list per aspect (details,
        /// person type, addresses, electronic addresses, phones, types, activities,
        /// classifications, links), with nothing nesting them under their movimentador.
        /// </summary>
        [JsonProperty("movimentadores")]
        public IList<MovimentadorModel> Movimentadores { get; set; }

        [JsonProperty("movimentadordetalhes")]
        public IList<MovimentadorDetalheModel> MovimentadorDetalhes { get; set; }

        [JsonProperty("movimentadorpessoafisicas")]
        public IList<MovimentadorPessoaFisicaModel> MovimentadorPessoaFisicas { get; set; }

        [JsonProperty("movimentadorpessoajuridicas")]
        public IList<MovimentadorPessoaJuridicaModel> MovimentadorPessoaJuridicas { get; set; }

        [JsonProperty("movimentadorenderecos")]
        public IList<MovimentadorEnderecoModel> MovimentadorEnderecos { get; set; }

        [JsonProperty("movimentadorenderecoeletronicos")]
        public IList<MovimentadorEnderecoEletronicoModel> MovimentadorEnderecoEletronicos { get; set; }

        [JsonProperty("movimentadortelefones")]
        public IList<MovimentadorTelefoneModel> MovimentadorTelefones { get; set; }

        [JsonProperty("movimentadortipos")]
        public IList<MovimentadorTipoModel> MovimentadorTipos { get; set; }

        [JsonProperty("movimentadoratividades")]
        public IList<MovimentadorAtividadeModel> MovimentadorAtividades { get; set; }

        [JsonProperty("movimentadorclassificacoes")]
        public IList<MovimentadorClassificacaoModel> MovimentadorClassificacoes { get; set; }

        [JsonProperty("movimentadorvinculos")]
        public IList<MovimentadorVinculoModel> MovimentadorVinculos { get; set; }

        [JsonProperty("clientes")]
        public IList<ClienteModel> Clientes { get; set; }

        /// <summary>
        /// Client discounts come as a list separate from the clients and from the general discount
        /// list above.
        /// </summary>
        [JsonProperty("clientesdescontos")]
        public IList<ClienteDescontoModel> ClientesDescontos { get; set; }

        [JsonProperty("cartoes")]
        public IList<CartaoModel> Cartoes { get; set; }

        [JsonProperty("cartaoinformacoes")]
        public IList<CartaoInformacaoModel> CartaoInformacoes { get; set; }

        [JsonProperty("cartaolimites")]
        public IList<CartaoLimiteModel> CartaoLimites { get; set; }

        /// <summary>
        /// Credit limits come as a general list, a type list and one list per kind (cheque,
        /// convenio, crediario), each under its own key and model type.
        /// </summary>
        [JsonProperty("limitecreditos")]
        public IList<LimiteCreditoModel> LimiteCreditos { get; set; }

        [JsonProperty("limitecreditotipos")]
        public IList<LimiteCreditoTipoModel> LimiteCreditoTipos { get; set; }

        [JsonProperty("limitecreditotipocheques")]
        public IList<LimiteCreditoTipoChequeModel> LimiteCreditoTipoCheques { get; set; }

        [JsonProperty("limitecreditotipoconvenios")]
        public IList<LimiteCreditoTipoConvenioModel> LimiteCreditoTipoConvenios { get; set; }

        [JsonProperty("limitecreditotipocrediarios")]
        public IList<LimiteCreditoTipoCrediarioModel> LimiteCreditoTipoCrediarios { get; set; }
    }
}
