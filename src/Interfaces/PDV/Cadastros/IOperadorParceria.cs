/*
 * Declares a contract for OperadorBaseModel packages. It produces a string from the model plus
 * application sigla, name, version and pacoteCompleto, offers a path-taking variant with no
 * result, and reads a string back into OperadorParceria.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Cadastros
{
    using Servicos.PDV.Cadastros;
    using System;
    public interface IOperadorParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.OperadorBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.OperadorBaseModel pacoteModel);
        OperadorParceria ObterJSON(string json);
    }
}
