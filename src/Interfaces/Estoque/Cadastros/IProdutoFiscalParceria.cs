/*
 * Disposable contract that renders a ProdutoFiscalBaseModel package, together with application
 * details and a full-package flag, as JSON or saves it to a path.
 */
using System;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Estoque.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Estoque.Cadastros
{
    public interface IProdutoFiscalParceria : IDisposable
    {
        #region Métodos

        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoFiscalBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoFiscalBaseModel pacoteModel);
        /// <summary>
        /// ObterJSON returns the concrete service class, not the model.
        /// </summary>
        ProdutoFiscalParceria ObterJSON(string json);

        #endregion
    }
}
