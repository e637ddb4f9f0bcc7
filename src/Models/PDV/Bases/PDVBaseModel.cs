/*
 * Bundles one PDVModel with all of its related records into a single JSON object. These include
 * its stock location, company settings, TEF terminals, keyboard and keys, function setup,
 * situation and occurrence types, payment terms, discounts, Movimentador records, clients, cards
 * and credit-limit types. Single related records are plain properties and every one-to-many set is
 * an IList, so one payload carries the whole graph. There is no constructor or logic:
 * Newtonsoft.Json reads and writes each property under the key named in its JsonProperty
 * attribute.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    /// <summary>
    /// Because the class carries DataContract, Newtonsoft.Json serializes in opt-in mode and only
    /// handles members marked with JsonProperty or DataMember. A property added here without a
    /// JsonProperty attribute is therefore left out of the JSON, both when writing and when
    /// reading.
    /// </summary>
    [DataContract(Name = "pdvbase")]
    public class PDVBaseModel
    {
        #region Construtores

        #endregion

        #region Propriedades
        /// <summary>
        /// Each JSON key in this class is its property name lowercased with no separators, and
        /// Newtonsoft writes these keys exactly as given. Renaming a C# property leaves the JSON
        /// unchanged, but changing a key string changes the payload format that readers of this
        /// object expect.
        /// </summary>
        [JsonProperty("pdv")]
        public PDVModel PDV { get; set; }

        [JsonProperty("localestoque")]
        public LocalEstoqueModel LocalEstoque { get; set; }

        /// <summary>
        /// With no constructor, every list starts out null. On deserialization, a key missing from
        /// the JSON leaves its list null, while a present array makes Newtonsoft.Json create a
        /// List&lt;T&gt; for the IList. Callers therefore have to check for null, not only for an
        /// empty list.
        /// </summary>
        [JsonProperty("terminaltefs")]
        public IList<TerminalTEFModel> TerminalTEFs { get; set; }

        [JsonProperty("empresapdv")]
        public EmpresaPDVModel EmpresaPDV { get; set; }

        [JsonProperty("empresapdvconfiguracao")]
        public EmpresaPDVConfiguracaoModel EmpresaPDVConfiguracao { get; set; }

		[JsonProperty("empresapdvterminaltefs")]
        public IList<EmpresaPDVTerminalTEFModel> EmpresaPDVTerminalTEFs { get; set; }

		[JsonProperty("empresapdvparcerias")]
        public IList<EmpresaPDVParceriaModel> EmpresaPDVParcerias { get; set; }

        [JsonProperty("empresapdvtransportadores")]
        public IList<EmpresaPDVTransportadorModel> EmpresaPDVTransportadores { get; set; }		

        [JsonProperty("teclado")]
        public TecladoModel Teclado { get; set; }

        [JsonProperty("tecladoempresa")]
        public TecladoEmpresaModel TecladoEmpresa { get; set; }

        [JsonProperty("tecladoteclas")]
        public IList<TecladoTeclaModel> TecladoTeclas { get; set; }

        [JsonProperty("funcoes")]
        public IList<FuncaoModel> Funcoes { get; set; }

        [JsonProperty("funcaoempresas")]
        public IList<FuncaoEmpresaModel> FuncaoEmpresas { get; set; }

        [JsonProperty("funcaoempresaniveis")]
        public IList<FuncaoEmpresaNivelModel> FuncaoEmpresaNiveis { get; set; }

        [JsonProperty("funcaoempresaconfiguracoes")]
        public IList<FuncaoEmpresaConfiguracaoModel> FuncaoEmpresaConfiguracoes { get; set; }

        [JsonProperty("funcaoconfiguracoes")]
        public IList<FuncaoConfiguracaoModel> FuncaoConfiguracoes { get; set; }

        [JsonProperty("funcaoconfiguracaoacoes")]
        public IList<FuncaoConfiguracaoAcaoModel> FuncaoConfiguracaoAcoes { get; set; }
        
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
        /// The Movimentador collections, from here through MovimentadorVinculos, are separate flat
        /// arrays rather than objects nested inside each Movimentador. Nothing in this class links
        /// a detail, address, phone or classification entry to its parent entry.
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

        [JsonProperty("clientesdescontos")]
        public IList<ClienteDescontoModel> ClientesDescontos { get; set; }

        [JsonProperty("cartoes")]
        public IList<CartaoModel> Cartoes { get; set; }

        [JsonProperty("cartaoinformacoes")]
        public IList<CartaoInformacaoModel> CartaoInformacoes { get; set; }

        [JsonProperty("cartaolimites")]
        public IList<CartaoLimiteModel> CartaoLimites { get; set; }

        [JsonProperty("limitecreditos")]
        public IList<LimiteCreditoModel> LimiteCreditos { get; set; }

        [JsonProperty("limitecreditotipos")]
        public IList<LimiteCreditoTipoModel> LimiteCreditoTipos { get; set; }

        /// <summary>
        /// The cheque, convenio and crediario lists sit beside LimiteCreditoTipos as separate
        /// arrays rather than inside its entries, following the same flat pattern as the
        /// Movimentador and client lists above.
        /// </summary>
        [JsonProperty("limitecreditotipocheques")]
        public IList<LimiteCreditoTipoChequeModel> LimiteCreditoTipoCheques { get; set; }

        [JsonProperty("limitecreditotipoconvenios")]
        public IList<LimiteCreditoTipoConvenioModel> LimiteCreditoTipoConvenios { get; set; }

        [JsonProperty("limitecreditotipocrediarios")]
        public IList<LimiteCreditoTipoCrediarioModel> LimiteCreditoTipoCrediarios { get; set; }
        #endregion
    }
}
