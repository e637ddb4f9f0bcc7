/*
 * Declares string generation, path-taking saving and string reading for PDVBaseModel packages,
 * with the write calls tagged by application sigla, name, version and pacoteCompleto.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Cadastros
{
    using Servicos.PDV.Cadastros;
    using System;
    public interface IPDVParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.PDVBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.PDVBaseModel pacoteModel);
        PDVParceria ObterJSON(string json);
    }
}
