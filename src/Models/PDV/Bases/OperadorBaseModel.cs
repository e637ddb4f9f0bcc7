/*
 * Gathers many related lists into one object so that a JSON document carrying one array per key
 * can be mapped in a single Newtonsoft.Json call. It has no behaviour of its own. The attribute on
 * each property fixes its JSON key, and the element types come from the imported model namespaces.
 * Any relation between entries of different lists is left to the code that fills or reads the
 * object.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelleNix.Ferramentas.Extensoes;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    #region Bases

    /// <summary>
    /// DataContract puts Json.NET into opt-in mode here too, so only members carrying JsonProperty
    /// or DataMember take part in serialization. A new property needs its own attribute and a key
    /// no other property uses, because two properties with one key make Json.NET throw when it
    /// builds the type's contract.
    /// </summary>
    [DataContract(Name = "operadorbase")]
    public class OperadorBaseModel
    {
        /// <summary>
        /// A key absent from the incoming JSON leaves its list null, while an empty array yields an
        /// empty list, so callers must check for both.
        /// </summary>
        [JsonProperty("operadores")] public IList<OperadorModel> Operadores { get; set; }
        [JsonProperty("operadorempresas")] public IList<OperadorEmpresaModel> OperadorEmpresas { get; set; }
        [JsonProperty("situacoes")] public IList<SituacaoModel> Situacoes { get; set; }
        [JsonProperty("situacaotipos")] public IList<SituacaoTipoModel> SituacaoTipos { get; set; }
        [JsonProperty("tipoocorrencias")] public IList<TipoOcorrenciaModel> TipoOcorrencias { get; set; }
        [JsonProperty("prazomedios")] public IList<PrazoMedioModel> PrazoMedios { get; set; }
        [JsonProperty("descontos")] public IList<DescontoModel> Descontos { get; set; }
        [JsonProperty("movimentadores")] public IList<MovimentadorModel> Movimentadores { get; set; }
        [JsonProperty("movimentadordetalhes")] public IList<MovimentadorDetalheModel> MovimentadorDetalhes { get; set; }
        [JsonProperty("movimentadorpessoafisicas")] public IList<MovimentadorPessoaFisicaModel> MovimentadorPessoaFisicas { get; set; }
        [JsonProperty("movimentadorpessoajuridicas")] public IList<MovimentadorPessoaJuridicaModel> MovimentadorPessoaJuridicas { get; set; }
        [JsonProperty("movimentadorenderecos")] public IList<MovimentadorEnderecoModel> MovimentadorEnderecos { get; set; }
        [JsonProperty("movimentadorenderecoseletronicos")] public IList<MovimentadorEnderecoEletronicoModel> MovimentadorEnderecosEletronicos { get; set; }
        [JsonProperty("movimentadortelefones")] public IList<MovimentadorTelefoneModel> MovimentadorTelefones { get; set; }
        [JsonProperty("movimentadortipos")] public IList<MovimentadorTipoModel> MovimentadorTipos { get; set; }
        [JsonProperty("movimentadoratividades")] public IList<MovimentadorAtividadeModel> MovimentadorAtividades { get; set; }
        [JsonProperty("movimentadorclassificacoes")] public IList<MovimentadorClassificacaoModel> MovimentadorClassificacoes { get; set; }
        [JsonProperty("movimentadorvinculos")] public IList<MovimentadorVinculoModel> MovimentadorVinculos { get; set; }
        [JsonProperty("clientes")] public IList<ClienteModel> Clientes { get; set; }
        [JsonProperty("clientesdescontos")] public IList<ClienteDescontoModel> ClientesDescontos { get; set; }
        [JsonProperty("cartoes")] public IList<CartaoModel> Cartoes { get; set; }
        [JsonProperty("cartaoinformacoes")] public IList<CartaoInformacaoModel> CartaoInformacoes { get; set; }
        [JsonProperty("cartaolimites")] public IList<CartaoLimiteModel> CartaoLimites { get; set; }
        [JsonProperty("limitecreditos")] public IList<LimiteCreditoModel> LimiteCreditos { get; set; }
        [JsonProperty("limitecreditotipos")] public IList<LimiteCreditoTipoModel> LimiteCreditoTipos { get; set; }
        [JsonProperty("limitecreditotipocheques")] public IList<LimiteCreditoTipoChequeModel> LimiteCreditoTipoCheques { get; set; }
        [JsonProperty("limitecreditotipoconvenios")] public IList<LimiteCreditoTipoConvenioModel> LimiteCreditoTipoConvenios { get; set; }
        /// <summary>
        /// Deserializing never checks that entries in one list refer to entries in another. One
        /// list can arrive null or empty while related lists still hold data.
        /// </summary>
        [JsonProperty("limitecreditotipocrediarios")] public IList<LimiteCreditoTipoCrediarioModel> LimiteCreditoTipoCrediarios { get; set; }
    }

    #endregion
}
