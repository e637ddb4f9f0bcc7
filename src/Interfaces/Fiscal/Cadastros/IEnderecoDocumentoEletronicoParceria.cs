/*
 * Disposable contract that renders an EnderecoDocumentoEletronicoBaseModel package, together with
 * application details and a full-package flag, as JSON or saves it to a path.
 */
using System;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Fiscal.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Fiscal.Cadastros
{
    public interface IEnderecoDocumentoEletronicoParceria : IDisposable
    {
        #region Métodos

        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, EnderecoDocumentoEletronicoBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, EnderecoDocumentoEletronicoBaseModel pacoteModel);
        /// <summary>
        /// ObterJSON returns the concrete service class rather than the model.
        /// </summary>
        EnderecoDocumentoEletronicoParceria ObterJSON(string json);

        #endregion
    }
}
