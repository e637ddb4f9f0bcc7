/*
 * Declares the package contract for CupomBaseModel. The write calls take application sigla, name
 * and version with no pacoteCompleto flag, and the model parameter is named pacote.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Movimentos
{
    using Servicos.PDV.Movimentos;
    using System;
    public interface ICupomParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.CupomBaseModel pacote);
        string GerarJSON(string appSigla, string appNome, string appVersao, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.CupomBaseModel pacote);
        CupomParceria ObterJSON(string json);
    }
}
