/*
 * Declares the GerarJSON, SalvarJSON and ObterJSON trio for OpcaoBaseModel packages; write calls
 * carry application sigla, name, version and the pacoteCompleto flag.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Cadastros
{
    using Servicos.PDV.Cadastros;
    using System;
    public interface IOpcaoParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.OpcaoBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.OpcaoBaseModel pacoteModel);
        /// <summary>
        /// Output type is OpcaoParceria, not OpcaoBaseModel.
        /// </summary>
        OpcaoParceria ObterJSON(string json);
    }
}
