/*
 * Declares getting a TokenModel from usuario and senha, and getting a new one from a jwtToken and
 * tokenAtualizacao pair.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Seguranca
{
    using Models.Seguranca;
    using System;
    public interface ITokenParceria : IDisposable
    {
        TokenModel ObterToken(string usuario, string senha);
        TokenModel AtualizarToken(string jwtToken, string tokenAtualizacao);
    }
}
