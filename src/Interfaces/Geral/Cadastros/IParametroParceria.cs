/*
 * Declares a contract over ParametroBaseModel: GerarJSON returns a string built from the model,
 * application sigla, name, version and a pacoteCompleto flag; SalvarJSON takes the same inputs
 * plus pathArquivo; ObterJSON takes a string.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Geral.Cadastros
{
    using Servicos.Geral.Cadastros;
    using System;
    public interface IParametroParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Base.ParametroBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Base.ParametroBaseModel pacoteModel);
        /// <summary>
        /// Returns the ParametroParceria type from the Servicos namespace rather than the model
        /// passed in.
        /// </summary>
        ParametroParceria ObterJSON(string json);
    }
}
