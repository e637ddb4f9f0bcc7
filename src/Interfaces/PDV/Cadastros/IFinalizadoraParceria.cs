/*
 * Declares string generation, path-based saving and string reading for FinalizadoraBaseModel
 * packages. Both write calls take application sigla, name, version and pacoteCompleto before the
 * model.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Cadastros
{
    using Servicos.PDV.Cadastros;
    using System;
    public interface IFinalizadoraParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.FinalizadoraBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.FinalizadoraBaseModel pacoteModel);
        /// <summary>
        /// Returns FinalizadoraParceria, the type imported from Servicos.PDV.Cadastros.
        /// </summary>
        FinalizadoraParceria ObterJSON(string json);
    }
}
