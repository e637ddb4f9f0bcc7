/*
 * Declares a token-authenticated API contract over PessoaApiBaseModel. Adicionar, Alterar and
 * Excluir take the token and a full model and return RetornoApiModel, and GerarJSON takes only the
 * model.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Utilitario.Cadastros
{
    using Models.Retorno;
    using System;
    public interface IPessoaApiParceria : IDisposable
    {
        RetornoApiModel Adicionar(string token, WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Bases.PessoaApiBaseModel model);
        RetornoApiModel Alterar(string token, WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Bases.PessoaApiBaseModel model);
        RetornoApiModel Excluir(string token, WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Bases.PessoaApiBaseModel model);
        /// <summary>
        /// Keyed by tipoPessoa and documentoPessoa alone, with no PDV id, unlike the PDV API
        /// lookup. It returns the model rather than a RetornoApiModel.
        /// </summary>
        WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Bases.PessoaApiBaseModel Consultar(string token, int tipoPessoa, string documentoPessoa);
        string GerarJSON(WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Bases.PessoaApiBaseModel model);
    }
}
