/*
 * Declares a contract for EmpresaPDVCargaBaseModel packages. GerarJSON returns text built from the
 * model and the application tag, SalvarJSON takes the same plus a file path, and ObterJSON maps a
 * string to EmpresaPDVCargaParceria.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Cadastros
{
    using Servicos.PDV.Cadastros;
    using System;
    public interface IEmpresaPDVCargaParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.EmpresaPDVCargaBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.EmpresaPDVCargaBaseModel pacoteModel);
        EmpresaPDVCargaParceria ObterJSON(string json);
    }
}
