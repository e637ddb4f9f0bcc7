/*
 * Disposable contract for the commercial product package: one method returns JSON for a
 * ProdutoComercialBaseModel, another writes it to a path, and ObterJSON takes JSON text.
 */
using System;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Estoque.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Estoque.Cadastros
{
    public interface IProdutoComercialParceria : IDisposable
    {
        #region Métodos

        void SalvarJSON(string pathArquivo,string appSigla,string appNome, string appVersao, bool pacoteCompleto, ProdutoComercialBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoComercialBaseModel pacoteModel);
        /// <summary>
        /// ObterJSON yields the concrete ProdutoComercialParceria service type rather than the
        /// model.
        /// </summary>
        ProdutoComercialParceria ObterJSON(string json);
        #endregion
    }
}
