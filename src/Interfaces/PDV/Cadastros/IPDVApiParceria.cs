/*
 * Declares a token-authenticated API contract over PDVApiBaseModel. Adicionar, Alterar and Excluir
 * each take the token and a whole model and return a RetornoApiModel. GerarJSON takes only the
 * model, with no application tag.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Cadastros
{
    using Models.Retorno;
    using System;
    public interface IPDVApiParceria : IDisposable
    {
        RetornoApiModel Adicionar(string token, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.PDVApiBaseModel model);
        RetornoApiModel Alterar(string token, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.PDVApiBaseModel model);
        RetornoApiModel Excluir(string token, WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.PDVApiBaseModel model);
        /// <summary>
        /// Looks up by tipoPessoa, documentoPessoa and pDVId and returns the model itself rather
        /// than a RetornoApiModel.
        /// </summary>
        WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.PDVApiBaseModel Consultar(string token, int tipoPessoa, string documentoPessoa, int pDVId);
        string GerarJSON(WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases.PDVApiBaseModel model);
    }
}
