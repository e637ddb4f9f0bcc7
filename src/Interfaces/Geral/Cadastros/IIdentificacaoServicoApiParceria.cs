/*
 * Disposable contract for service identification records: add, alter and delete each take a token
 * and a model and return a RetornoApiModel, and overloaded queries and JSON renderers are also
 * offered.
 */
using System;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Base;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Retorno;

namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Geral.Cadastros
{
    public interface IIdentificacaoServicoApiParceria : IDisposable
    {
        #region Interfaces

        RetornoApiModel Adicionar(string token, IdentificacaoServicoApiBaseModel model);
        RetornoApiModel Alterar(string token, IdentificacaoServicoApiBaseModel model);
        RetornoApiModel Excluir(string token, IdentificacaoServicoApiBaseModel model);
        /// <summary>
        /// With identificacaoServicoId this overload returns one service model; without it, the
        /// overload below returns a IdentificacaoServicoConsultaApiBaseModel.
        /// </summary>
        IdentificacaoServicoApiBaseModel Consultar(string token, int tipoPessoa, string documentoPessoa, short tipoServico, int identificacaoServicoId);
        IdentificacaoServicoConsultaApiBaseModel Consultar(string token, int tipoPessoa, string documentoPessoa, short tipoServico);
        /// <summary>
        /// The compiler picks between these GerarJSON overloads by the argument's compile-time
        /// type.
        /// </summary>
        string GerarJSON(IdentificacaoServicoApiBaseModel model);
        string GerarJSON(IdentificacaoServicoConsultaApiBaseModel model);

        #endregion
    }
}
