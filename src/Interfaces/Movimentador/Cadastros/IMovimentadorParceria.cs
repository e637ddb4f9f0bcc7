/*
 * Declares the same three-call contract for MovimentadorBaseModel. GerarJSON yields a string from
 * the model and the application sigla, name, version and pacoteCompleto. SalvarJSON adds a path
 * and returns nothing. ObterJSON turns a string into a MovimentadorParceria.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Movimentador.Cadastros
{
    using Servicos.Movimentador.Cadastros;
    using System;
    /// <summary>
    /// Extends IDisposable, so code holding an implementation should dispose it, for example with a
    /// using block.
    /// </summary>
    public interface IMovimentadorParceria : IDisposable
    {
        void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Bases.MovimentadorBaseModel pacoteModel);
        string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Bases.MovimentadorBaseModel pacoteModel);
        MovimentadorParceria ObterJSON(string json);
    }
}
