/*
 * Declares the package contract for ListaExibicaoBaseModel. Both write calls share the application
 * sigla, name, version and pacoteCompleto arguments, SalvarJSON also takes a path, and ObterJSON
 * returns ListaExibicaoParceria.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Totem.Cadastros
{
    using Servicos.Totem.Cadastros;
    using System;
    public interface IListaExibicaoParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Bases.ListaExibicaoBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Bases.ListaExibicaoBaseModel pacoteModel);
        ListaExibicaoParceria ObterJSON(string json);
    }
}
