/*
 * Declares conversion of a ListaPessoaConsultaApiBaseModel to a string and back. No application
 * tag is taken, and ObterJSON returns the model type itself.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Utilitario.Consultas
{
    using System;
    public interface IListaPessoaConsultaApiParceria : IDisposable
    {
        string GerarJSON(WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Consultas.ListaPessoaConsultaApiBaseModel pacoteModel);
        WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Consultas.ListaPessoaConsultaApiBaseModel ObterJSON(string json);
    }
}
