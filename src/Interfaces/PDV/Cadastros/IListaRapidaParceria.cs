/*
 * Declares a contract for ListaRapidaBaseModel packages. GerarJSON and SalvarJSON share the
 * application sigla, name, version and pacoteCompleto arguments, and only SalvarJSON adds a path.
 * ObterJSON reads a string back into a ListaRapidaParceria.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Cadastros
{
    using Servicos.PDV.Cadastros;
    using System;
    public interface IListaRapidaParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.ListaRapidaBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.ListaRapidaBaseModel pacoteModel);
        ListaRapidaParceria ObterJSON(string json);
    }
}
