/*
 * Holds the customer and limit load as one JSON object of lists. It carries the status and
 * occurrence tables, then the customers or suppliers with their details, addresses, phones and
 * links, then the customers, cards and credit limits. Because the class carries DataContract,
 * Json.NET serializes only members that have an attribute, and a key absent from the input leaves
 * its list null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Bases
{
    /// <summary>
    /// Package of the "Movimentadores e Limites" load: customers, cards and credit limits.
    /// </summary>
    [DataContract(Name = "movimentadorbase")]
    public class MovimentadorBaseModel
    {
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
        /// The lists are flat, not nested. Rows in the lists that follow, such as details,
        /// activities, classifications and electronic addresses, point back to their customer or
        /// supplier through MovimentadorId.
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

        [JsonProperty("movimentadorenderecoseletronicos")]
        public IList<MovimentadorEnderecoEletronicoModel> MovimentadorEnderecosEletronicos { get; set; }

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

        /// <summary>
        /// Clientes marks which movimentadores are customers; each customer discount row links an
        /// EmpresaId and a MovimentadorId to a DescontoId in Descontos.
        /// </summary>
        [JsonProperty("clientes")]
        public IList<ClienteModel> Clientes { get; set; }

        [JsonProperty("clientesdescontos")]
        public IList<ClienteDescontoModel> ClientesDescontos { get; set; }

        /// <summary>
        /// Cards, their free text and their per-type limits are three separate lists, joined by the
        /// pair MovimentadorId and CartaoId.
        /// </summary>
        [JsonProperty("cartoes")]
        public IList<CartaoModel> Cartoes { get; set; }

        [JsonProperty("cartaoinformacoes")]
        public IList<CartaoInformacaoModel> CartaoInformacoes { get; set; }

        [JsonProperty("cartaolimites")]
        public IList<CartaoLimiteModel> CartaoLimites { get; set; }

        /// <summary>
        /// The general limits, keyed by MovimentadorId and a short limit type, come first. The type
        /// table follows, then one list each for cheque, agreement and store-credit limits, and
        /// each of these rows holds only MovimentadorId and Valor.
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
