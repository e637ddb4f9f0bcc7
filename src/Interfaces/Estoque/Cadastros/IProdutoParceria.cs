/*
 * Disposable contract that renders a ProdutoBaseModel package, together with application details
 * and a full-package flag, as JSON or saves it to a path.
 */
using System;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Estoque.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Estoque.Cadastros
{
    public interface IProdutoParceria : IDisposable
    {
        #region Métodos

        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoBaseModel pacoteModel);
        /// <summary>
        /// ObterJSON returns the concrete service class, not the model.
        /// </summary>
        ProdutoParceria ObterJSON(string json);

        #endregion
    }
}
