/*
 * Declares GerarJSON, SalvarJSON and ObterJSON for AberturaBaseModel packages. Unlike the
 * Cadastros contracts, the write calls have no pacoteCompleto flag.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Movimentos
{
    using Servicos.PDV.Movimentos;
    using System;
    public interface IAberturaParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.AberturaBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.AberturaBaseModel pacoteModel);
        /// <summary>
        /// Returns AberturaParceria from Servicos.PDV.Movimentos.
        /// </summary>
        AberturaParceria ObterJSON(string json);
    }
}
