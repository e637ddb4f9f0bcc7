/*
 * Disposable contract that renders an EmpresaEnquadramentoBaseModel package, together with
 * application details and a full-package flag, as JSON or saves it to a path.
 */
using System;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Fiscal.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Fiscal.Cadastros
{
    public interface IEmpresaEnquadramentoParceria : IDisposable
    {
        #region Métodos

        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, EmpresaEnquadramentoBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, EmpresaEnquadramentoBaseModel pacoteModel);
        /// <summary>
        /// ObterJSON returns the concrete service class, not the model.
        /// </summary>
        EmpresaEnquadramentoParceria ObterJSON(string json);

        #endregion
    }
}
