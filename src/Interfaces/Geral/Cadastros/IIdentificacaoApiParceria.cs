/*
 * Disposable contract for identification records sent with a token: add, alter and delete each
 * report through a RetornoApiModel, and GerarJSON renders a model as text.
 */
using System;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Base;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Retorno;

namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Geral.Cadastros
{
    public interface IIdentificacaoApiParceria : IDisposable
    {
        #region Interfaces

        RetornoApiModel Adicionar(string token, IdentificacaoApiBaseModel model);
        RetornoApiModel Alterar(string token, IdentificacaoApiBaseModel model);
        RetornoApiModel Excluir(string token, IdentificacaoApiBaseModel model);
        /// <summary>
        /// Unlike the write methods, the query returns the model itself rather than a
        /// RetornoApiModel.
        /// </summary>
        IdentificacaoApiBaseModel Consultar(string token, int tipoPessoa, string documentoPessoa, short tipoServico);
        string GerarJSON(IdentificacaoApiBaseModel model);

        #endregion
    }
}
