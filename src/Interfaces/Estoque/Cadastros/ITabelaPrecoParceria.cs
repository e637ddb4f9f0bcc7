/*
 * Disposable contract that renders a TabelaPrecoBaseModel package as JSON or saves it to a path,
 * and whose ObterJSON returns the concrete TabelaPrecoParceria class.
 */
using System;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Estoque.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Estoque.Cadastros
{
    public interface ITabelaPrecoParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, TabelaPrecoBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, TabelaPrecoBaseModel pacoteModel);
        TabelaPrecoParceria ObterJSON(string json);
    }
}
