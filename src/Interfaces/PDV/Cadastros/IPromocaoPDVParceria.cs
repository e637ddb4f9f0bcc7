/*
 * Declares the package contract for PromocaoPDVBaseModel. Both write calls take application sigla,
 * name, version and pacoteCompleto, SalvarJSON adds a file path, and ObterJSON returns
 * PromocaoPDVParceria.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Cadastros
{
    using Servicos.PDV.Cadastros;
    using System;
    public interface IPromocaoPDVParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.PromocaoPDVBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.PromocaoPDVBaseModel pacoteModel);
        PromocaoPDVParceria ObterJSON(string json);
    }
}
