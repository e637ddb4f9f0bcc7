/*
 * Declares a contract for ComunicacaoBaseModel packages. GerarJSON returns text built from the
 * model plus application sigla, name, version and pacoteCompleto, SalvarJSON adds a path, and
 * ObterJSON yields ComunicacaoParceria.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Processos
{
    using Servicos.PDV.Processos;
    using System;
    public interface IComunicacaoParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.ComunicacaoBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.ComunicacaoBaseModel pacoteModel);
        ComunicacaoParceria ObterJSON(string json);
    }
}
