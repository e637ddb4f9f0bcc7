/*
 * Declares a contract for PessoaBaseModel packages. GerarJSON returns a string from the model and
 * the application sigla, name, version and pacoteCompleto, SalvarJSON adds a path, and ObterJSON
 * maps text to PessoaParceria.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Utilitario.Cadastros
{
    using Servicos.Utilitario.Cadastros;
    using System;
    public interface IPessoaParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Bases.PessoaBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Bases.PessoaBaseModel pacoteModel);
        PessoaParceria ObterJSON(string json);
    }
}
