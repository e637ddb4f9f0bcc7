/*
 * Declares a token-authenticated API contract for loads, with every operation split into an RX and
 * a TX variant. Creation takes a CargaApiBaseModel. Changes take a CargaSituacaoApiBaseModel.
 * Queries return either CargaListaApiBaseModel lists for a PDV and date range or a single
 * CargaConsultaApiBaseModel. Person identity is passed as tipoPessoa plus documentoPessoa on every
 * query. Four GerarJSON overloads produce a string from each of the four model types.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Processos
{
    using Models.PDV.Bases;
    using Models.Retorno;
    using System;
    /// <summary>
    /// Only ExcluirRX exists. A caller needing the TX side has no delete call in this contract.
    /// </summary>
    public interface ICargaApiParceria : IDisposable
    {
        RetornoApiModel AdicionarRX(string token, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.CargaApiBaseModel model);
        RetornoApiModel AdicionarTX(string token, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.CargaApiBaseModel model);
        /// <summary>
        /// The Alterar and Excluir calls take CargaSituacaoApiBaseModel, not the CargaApiBaseModel
        /// used for Adicionar, so a created model cannot be passed back unchanged.
        /// </summary>
        RetornoApiModel AlterarRX(string token, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.CargaSituacaoApiBaseModel model);
        RetornoApiModel AlterarTX(string token, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.CargaSituacaoApiBaseModel model);
        RetornoApiModel ExcluirRX(string token, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.CargaSituacaoApiBaseModel model);

        /// <summary>
        /// Dates are plain strings, so the compiler checks no format. The implementation decides
        /// what it accepts.
        /// </summary>
        CargaListaApiBaseModel ObterListaCargaDisponivelRX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial, string dataFinal);
        /// <summary>
        /// This overload drops dataFinal. Callers with only a start date use it instead of passing
        /// a placeholder end date.
        /// </summary>
        CargaListaApiBaseModel ObterListaCargaDisponivelRX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial);

        /// <summary>
        /// Same parameter shape as the disponivel lists, but for applied loads. The five- and
        /// six-argument overloads differ only by dataFinal.
        /// </summary>
        CargaListaApiBaseModel ObterListaCargaAplicadaRX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial, string dataFinal);
        CargaListaApiBaseModel ObterListaCargaAplicadaRX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial);

        /// <summary>
        /// cargaId is a long, while pdvId elsewhere is an int. Ids must be stored at the wider
        /// type.
        /// </summary>
        CargaConsultaApiBaseModel ObterCargaRX(string token, int tipoPessoa, string documentoPessoa, long cargaId);
        /// <summary>
        /// Selects by pdvId and categoria instead of by an id and returns a single
        /// CargaConsultaApiBaseModel.
        /// </summary>
        CargaConsultaApiBaseModel ObterCargaProximaRX(string token, int tipoPessoa, string documentoPessoa, int pdvId, int categoria);

        /// <summary>
        /// The TX list queries mirror the RX ones parameter for parameter, including the overload
        /// without dataFinal.
        /// </summary>
        CargaListaApiBaseModel ObterListaCargaDisponivelTX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial, string dataFinal);
        CargaListaApiBaseModel ObterListaCargaDisponivelTX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial);

        CargaListaApiBaseModel ObterListaCargaAplicadaTX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial, string dataFinal);
        CargaListaApiBaseModel ObterListaCargaAplicadaTX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial);

        CargaConsultaApiBaseModel ObterCargaTX(string token, int tipoPessoa, string documentoPessoa, long cargaId);
        CargaConsultaApiBaseModel ObterCargaProximaTX(string token, int tipoPessoa, string documentoPessoa, int pdvId, int categoria);

        /// <summary>
        /// The compiler picks one of these four GerarJSON overloads from the argument's static
        /// type. A variable typed as another model needs a cast before the call.
        /// </summary>
        string GerarJSON(WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.CargaApiBaseModel model);
        string GerarJSON(WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.CargaListaApiBaseModel model);
        string GerarJSON(WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.CargaSituacaoApiBaseModel model);
        string GerarJSON(WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.CargaConsultaApiBaseModel model);
    }
}
