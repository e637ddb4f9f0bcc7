/*
 * Declares GerarJSON, SalvarJSON and ObterJSON for ReceitaBaseModel packages. The write calls
 * carry application sigla, name, version and pacoteCompleto.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Totem.Cadastros
{
    using Servicos.Totem.Cadastros;
    using System;
    public interface IReceitaParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Bases.ReceitaBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Bases.ReceitaBaseModel pacoteModel);
        /// <summary>
        /// Returns ReceitaParceria from Servicos.Totem.Cadastros.
        /// </summary>
        ReceitaParceria ObterJSON(string json);
    }
}
