/*
 * Declares string generation, path-taking saving and string reading for SugestaoBaseModel
 * packages, tagged with application sigla, name, version and pacoteCompleto.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Totem.Cadastros
{
    using Servicos.Totem.Cadastros;
    using System;
    public interface ISugestaoParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Bases.SugestaoBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Bases.SugestaoBaseModel pacoteModel);
        SugestaoParceria ObterJSON(string json);
    }
}
