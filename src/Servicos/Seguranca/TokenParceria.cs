/*
 * Gets and refreshes access tokens from a remote HTTP service and turns each JSON reply into a
 * TokenModel. Both network methods use the one HttpClient built in the constructor. Each resets
 * the client's Accept header, posts a JSON body, then passes the reply text to the string overload
 * of ObterToken for parsing. The client stays open until Dispose.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using WelleNix.Parceria.WApp.PDV.Interna.Constantes;
using WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Seguranca;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Seguranca;

namespace WelleNix.Parceria.WApp.PDV.Interna.Servicos.Seguranca
{
    public class TokenParceria : ITokenParceria, IDisposable
    {
        public string Arquivo { get; set; }

        private HttpClient httpClient;

        public TokenParceria()
        {
            httpClient = new HttpClient();
        }

        /// <summary>
        /// Parses the JSON into a TokenModel and also keeps the raw text on the model's Arquivo,
        /// beside the parsed fields.
        /// </summary>
        public TokenModel ObterToken(string informacaoFormatoJSON) 
        {
            TokenModel token = JsonConvert.DeserializeObject<TokenModel>(informacaoFormatoJSON);
            token.Arquivo = informacaoFormatoJSON;

            return token;
        }

        public TokenModel ObterToken(string usuario, string senha)
        {
            TokenModel token = null;

            // DefaultRequestHeaders is shared by every request on this client, so the Accept list
            // is cleared before its one entry is added.
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            try
            {
                // The anonymous object's property names become the JSON keys, so usuario "u1" and
                // senha "x" are sent as {"NomeUsuario":"u1","Senha":"x"}.
                var content = new StringContent(JsonConvert.SerializeObject(new { NomeUsuario = usuario, Senha = senha }));
                // StringContent defaults to text/plain, so the content type is replaced with
                // application/json to match the serialized body.
                content.Headers.ContentType = new MediaTypeHeaderValue(@"application/json");

                // Blocks on the async call; an error status is raised as HttpRequestException
                // before the reply is parsed.
                HttpResponseMessage response = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_Token), content).Result;
                response.EnsureSuccessStatusCode();
                token = ObterToken(response.Content.ReadAsStringAsync().Result);
                response.Dispose();
            }
            catch(Exception ex)
            {
                throw ex;
            }

            return token;
        }

        /// <summary>
        /// Follows the same steps as the credentials overload of ObterToken, but posts the current
        /// JWT and its refresh token to the refresh address.
        /// </summary>
        public TokenModel AtualizarToken(string jwtToken, string tokenAtualizacao)
        {
            TokenModel token = null;

            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            try
            {
                var content = new StringContent(JsonConvert.SerializeObject(new { JwtToken = jwtToken, TokenAtualizacao = tokenAtualizacao }));
                content.Headers.ContentType = new MediaTypeHeaderValue(@"application/json");

                HttpResponseMessage response = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_Atualizar_Token), content).Result;
                response.EnsureSuccessStatusCode();
                token = ObterToken(response.Content.ReadAsStringAsync().Result);
                response.Dispose();
            }
            catch(Exception ex)
            {
                throw ex;
            }

            return token;
        }

        /// <summary>
        /// Releases the HttpClient shared by both network methods; neither can be called after
        /// this.
        /// </summary>
        public void Dispose()
        {
            httpClient.Dispose();
        }
    }
}
