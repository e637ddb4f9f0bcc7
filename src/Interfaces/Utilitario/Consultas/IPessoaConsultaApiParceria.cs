/*
 * Declares a two-way conversion between PessoaConsultaApiBaseModel and a string. ObterJSON returns
 * the same model type GerarJSON accepts.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Utilitario.Consultas
{
    using System;
    public interface IPessoaConsultaApiParceria : IDisposable
    {
        string GerarJSON(WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Consultas.PessoaConsultaApiBaseModel pacoteModel);
        WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Consultas.PessoaConsultaApiBaseModel ObterJSON(string json);
    }
}
