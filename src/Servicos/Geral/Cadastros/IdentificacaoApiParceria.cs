/*
 * Sends identification records to a remote API and reads them back. Adicionar, Alterar and Excluir
 * serialize a model to JSON and POST it to three fixed endpoints, while Consultar sends a GET
 * whose URL is built from a template. Every call blocks on its task results, sets a Bearer token
 * on the instance's single HttpClient and parses the response body into a RetornoApiModel
 * envelope. When that envelope cannot be parsed, the call throws an HttpRequestException that
 * carries the status code. The instance owns the client, so Dispose must come after the last
 * request. The class also acts as a write-only decimal converter.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using WelleNix.Parceria.WApp.PDV.Interna.Constantes;
using WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Geral.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Base;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Retorno;

namespace WelleNix.Parceria.WApp.PDV.Interna.Servicos.Geral.Cadastros
{
    public class IdentificacaoApiParceria : JsonConverter, IIdentificacaoApiParceria, IDisposable
    {
        [JsonIgnore]
        public override bool CanRead
        {
            get { return false; }
        }

        [JsonIgnore]
        public override bool CanWrite
        {
            get { return true; }
        }

        /// <summary>
        /// Holds the JSON body of the most recent Adicionar, Alterar or Excluir request; each of
        /// those calls overwrites it.
        /// </summary>
        public string Arquivo { get; set; }

        /// <summary>
        /// Created once per instance and reused for every request, so its default headers are state
        /// shared across calls.
        /// </summary>
        private HttpClient httpClient;

        public IdentificacaoApiParceria()
        {
            httpClient = new HttpClient();
        }

        public override bool CanConvert(Type objectType)
        {
            // Only decimal values qualify for the two-decimal raw formatting of WriteJson.
            return objectType == typeof(decimal);
        }

        /// <summary>
        /// Writes the value as a raw token, so it is emitted as a JSON number, not a string. For
        /// example, 12.5 becomes 12.50 and 3.456 becomes 3.46. The invariant culture formats the
        /// number.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Json.NET does not reach this, because CanRead is false.
            throw new NotSupportedException();
        }

        public RetornoApiModel Adicionar(string token, IdentificacaoApiBaseModel model)
        {
            RetornoApiModel retorno = null;
            // The token goes into the client's default headers, replacing the previous call's
            // token and staying in effect for later requests on this instance.
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            try
            {
                Arquivo = GerarJSON(model);
                HttpContent content = new StringContent(Arquivo);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                // .Result blocks until the POST completes, so a transport failure surfaces as an
                // AggregateException that wraps the underlying error.
                var apiRetorno = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_Identificacao_Adicionar), content).Result;
                // A non-success status does not throw here. If the body parses into an envelope,
                // it is returned as usual and the caller must read its fields. Only a null parse,
                // as from an empty body, raises the exception; an empty 500 response gives
                // "Resposta sem envelope: 500".
                retorno = ObterRetornoApiJSON(apiRetorno.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)apiRetorno.StatusCode, null, apiRetorno.StatusCode);
                // Keeps the raw response text on the envelope next to the parsed fields.
                retorno.Arquivo = apiRetorno.Content.ReadAsStringAsync().Result;
                content.Dispose();
                apiRetorno.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retorno;
        }

        public RetornoApiModel Alterar(string token, IdentificacaoApiBaseModel model)
        {
            RetornoApiModel retorno = null;
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            try
            {
                Arquivo = GerarJSON(model);
                HttpContent content = new StringContent(Arquivo);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                // Same flow as Adicionar, posted to the update endpoint.
                var apiRetorno = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_Identificacao_Alterar), content).Result;
                retorno = ObterRetornoApiJSON(apiRetorno.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)apiRetorno.StatusCode, null, apiRetorno.StatusCode);
                retorno.Arquivo = apiRetorno.Content.ReadAsStringAsync().Result;
                content.Dispose();
                apiRetorno.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retorno;
        }

        public RetornoApiModel Excluir(string token, IdentificacaoApiBaseModel model)
        {
            RetornoApiModel retorno = null;
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            try
            {
                Arquivo = GerarJSON(model);
                HttpContent content = new StringContent(Arquivo);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                // Deletion is also sent as a POST with the full model as body, not as an HTTP
                // DELETE.
                var apiRetorno = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_Identificacao_Excluir), content).Result;
                retorno = ObterRetornoApiJSON(apiRetorno.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)apiRetorno.StatusCode, null, apiRetorno.StatusCode);
                retorno.Arquivo = apiRetorno.Content.ReadAsStringAsync().Result;
                content.Dispose();
                apiRetorno.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retorno;
        }

        public IdentificacaoApiBaseModel Consultar(string token, int tipoPessoa, string documentoPessoa, short tipoServico)
        {
            IdentificacaoApiBaseModel retornoModel = null;
            RetornoApiModel retorno = null;
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            try
            {
                // The template's format arguments are filled, in order, with tipoPessoa,
                // documentoPessoa and tipoServico; no body is sent.
                var apiRetorno = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_Identificacao_Consulta, tipoPessoa, documentoPessoa, tipoServico))).Result;
                retorno = ObterRetornoApiJSON(apiRetorno.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)apiRetorno.StatusCode, null, apiRetorno.StatusCode);
                retorno.Arquivo = apiRetorno.Content.ReadAsStringAsync().Result;
                // Convert.ToString turns a null Dados into an empty string, so a response without
                // data returns null rather than a model.
                if (!string.IsNullOrEmpty(Convert.ToString(retorno.Dados)))
                {
                    // The payload's string form is parsed again as JSON into the model; the
                    // envelope itself is not returned to the caller.
                    retornoModel = ObterConsultaJSON(retorno.Dados.ToString());
                }
                apiRetorno.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retornoModel;
        }

        public string GerarJSON(IdentificacaoApiBaseModel model)
        {
            JsonSerializer serializer = new JsonSerializer();
            // Null properties of the model are left out of the request body instead of being sent
            // as null.
            serializer.NullValueHandling = NullValueHandling.Ignore;

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);

            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, model);
            }
            // Read after the using block, when all output has been flushed into the StringBuilder.
            var json = sb.ToString();

            sw.Dispose();
            return json;
        }

        public IdentificacaoApiBaseModel ObterConsultaJSON(string json)
        {
            return JsonConvert.DeserializeObject<IdentificacaoApiBaseModel>(json);
        }

        public RetornoApiModel ObterRetornoApiJSON(string json)
        {
            // Empty text yields null, which the request methods turn into an HttpRequestException.
            return JsonConvert.DeserializeObject<RetornoApiModel>(json);
        }

        public void Dispose()
        {
            // Releases the shared client; requests made after this fail.
            httpClient.Dispose();
        }
    }
}
