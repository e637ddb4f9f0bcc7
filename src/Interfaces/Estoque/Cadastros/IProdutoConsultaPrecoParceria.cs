/*
 * Disposable contract that turns a ProdutoConsultaPrecoBaseModel package, together with
 * application details and a full-package flag, into JSON text or a saved file.
 */
using System;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Estoque.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Estoque.Cadastros
{
    public interface IProdutoConsultaPrecoParceria : IDisposable
    {
        #region Métodos

        /// <summary>
        /// SalvarJSON takes GerarJSON's parameters with the target path in front.
        /// </summary>
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoConsultaPrecoBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoConsultaPrecoBaseModel pacoteModel);
        ProdutoConsultaPrecoParceria ObterJSON(string json);
        #endregion
    }
}
