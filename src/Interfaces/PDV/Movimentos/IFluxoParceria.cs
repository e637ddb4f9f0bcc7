/*
 * Declares GerarJSON, SalvarJSON and ObterJSON for FluxoBaseModel packages. There is no
 * pacoteCompleto flag, matching the other Movimentos contracts.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Movimentos
{
    using Servicos.PDV.Movimentos;
    using System;
    public interface IFluxoParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.FluxoBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.FluxoBaseModel pacoteModel);
        FluxoParceria ObterJSON(string json);
    }
}
