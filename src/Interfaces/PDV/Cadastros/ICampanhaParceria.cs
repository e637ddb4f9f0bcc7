/*
 * Declares GerarJSON, SalvarJSON and ObterJSON for CampanhaBaseModel packages, each write call
 * tagged with application sigla, name, version and the pacoteCompleto flag.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Cadastros
{
    using Servicos.PDV.Cadastros;
    using System;
    public interface ICampanhaParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.CampanhaBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.CampanhaBaseModel pacoteModel);
        /// <summary>
        /// Gives back a CampanhaParceria from Servicos.PDV.Cadastros, not the CampanhaBaseModel
        /// type the other two calls accept.
        /// </summary>
        CampanhaParceria ObterJSON(string json);
    }
}
