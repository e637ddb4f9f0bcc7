/*
 * Manages service identification records through a remote API. Adicionar, Alterar and Excluir
 * serialize a model to JSON and POST it to fixed endpoints. The two Consultar overloads send GET
 * requests: one fetches a single record by its id, the other fetches a consultation model. Every
 * request blocks on its task results, sets a Bearer token on the instance's single HttpClient and
 * parses the body into a RetornoApiModel envelope. It throws HttpRequestException with the status
 * code when no envelope can be parsed. The instance owns the client until Dispose. The class also
 * serves as a write-only decimal converter.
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
    public class IdentificacaoServicoApiParceria : JsonConverter, IIdentificacaoServicoApiParceria, IDisposable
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
        /// Holds the JSON body sent by the most recent Adicionar, Alterar or Excluir call; each of
        /// those calls overwrites it.
        /// </summary>
        public string Arquivo { get; set; }

        /// <summary>
        /// One client per instance, reused by every request; its default headers carry state from
        /// one call to the next.
        /// </summary>
        private HttpClient httpClient;

        public IdentificacaoServicoApiParceria()
        {
            httpClient = new HttpClient();
        }

        public override bool CanConvert(Type objectType)
        {
            // Restricts the two-decimal raw formatting to decimal values.
            return objectType == typeof(decimal);
        }

        /// <summary>
        /// Writes the value as a raw number token. For example, 7 becomes 7.00 and 0.005 becomes
        /// 0.01. The invariant culture formats the number.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Not called by Json.NET, because CanRead is false.
            throw new NotSupportedException();
        }

        public RetornoApiModel Adicionar(string token, IdentificacaoServicoApiBaseModel model)
        {
            RetornoApiModel retorno = null;
            // Overwrites the Authorization header kept on the shared client, so the token remains
            // set for any later request on this instance.
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            try
            {
                Arquivo = GerarJSON(model);
                HttpContent content = new StringContent(Arquivo);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                // .Result blocks until the POST finishes; transport errors therefore arrive
                // wrapped in an AggregateException.
                var apiRetorno = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_Identificacao_Servico_Adicionar), content).Result;
                // HTTP error statuses do not throw by themselves: a parseable error body comes
                // back as a normal envelope. Only a null parse, for example an empty body, throws,
                // with a message such as "Resposta sem envelope: 404".
                retorno = ObterRetornoApiJSON(apiRetorno.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)apiRetorno.StatusCode, null, apiRetorno.StatusCode);
                // Stores the unparsed response text on the envelope so callers can inspect it.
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

        public RetornoApiModel Alterar(string token, IdentificacaoServicoApiBaseModel model)
        {
            RetornoApiModel retorno = null;
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            try
            {
                Arquivo = GerarJSON(model);
                HttpContent content = new StringContent(Arquivo);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                // Same sequence as Adicionar, aimed at the update endpoint.
                var apiRetorno = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_Identificacao_Servico_Alterar), content).Result;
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

        public RetornoApiModel Excluir(string token, IdentificacaoServicoApiBaseModel model)
        {
            RetornoApiModel retorno = null;
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            try
            {
                Arquivo = GerarJSON(model);
                HttpContent content = new StringContent(Arquivo);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                // Removal is a POST carrying the serialized model, not an HTTP DELETE.
                var apiRetorno = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_Identificacao_Servico_Excluir), content).Result;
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

        public IdentificacaoServicoApiBaseModel Consultar(string token, int tipoPessoa, string documentoPessoa, short tipoServico, int identificacaoServicoId)
        {
            IdentificacaoServicoApiBaseModel retornoModel = null;
            RetornoApiModel retorno = null;
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            try
            {
                // Format arguments fill the template in order: tipoPessoa, documentoPessoa,
                // tipoServico, identificacaoServicoId.
                var apiRetorno = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_Identificacao_Servico_Consulta, tipoPessoa, documentoPessoa, tipoServico, identificacaoServicoId))).Result;
                retorno = ObterRetornoApiJSON(apiRetorno.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)apiRetorno.StatusCode, null, apiRetorno.StatusCode);
                retorno.Arquivo = apiRetorno.Content.ReadAsStringAsync().Result;
                // Convert.ToString maps a null Dados to an empty string, so the method returns
                // null when the response carries no data.
                if (!string.IsNullOrEmpty(Convert.ToString(retorno.Dados)))
                {
                    // Dados is turned back into text and deserialized into the single-record
                    // model; the envelope is discarded.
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

        /// <summary>
        /// Omits the record id and calls a separate endpoint, returning the consultation model
        /// instead of a single record.
        /// </summary>
        public IdentificacaoServicoConsultaApiBaseModel Consultar(string token, int tipoPessoa, string documentoPessoa, short tipoServico)
        {
            IdentificacaoServicoConsultaApiBaseModel retornoModel = null;
            RetornoApiModel retorno = null;
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            try
            {
                // Uses the other template constant, filled in order with tipoPessoa,
                // documentoPessoa and tipoServico.
                var apiRetorno = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_Identificacao_Servico_Consultas, tipoPessoa, documentoPessoa, tipoServico))).Result;
                retorno = ObterRetornoApiJSON(apiRetorno.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)apiRetorno.StatusCode, null, apiRetorno.StatusCode);
                retorno.Arquivo = apiRetorno.Content.ReadAsStringAsync().Result;
                // No data in the envelope leaves the result null.
                if (!string.IsNullOrEmpty(Convert.ToString(retorno.Dados)))
                {
                    // Parsed into the consultation model rather than the single-record model.
                    retornoModel = ObterConsultasJSON(retorno.Dados.ToString());
                }
                apiRetorno.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retornoModel;
        }

        public string GerarJSON(IdentificacaoServicoApiBaseModel model)
        {
            JsonSerializer serializer = new JsonSerializer();
            // Null model properties are omitted from the serialized body.
            serializer.NullValueHandling = NullValueHandling.Ignore;

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);

            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, model);
            }
            // Taken after the using block, when the JsonTextWriter has flushed everything into the
            // StringBuilder.
            var json = sb.ToString();

            sw.Dispose();
            return json;
        }

        /// <summary>
        /// Serializes the consultation model with the same null-omitting settings as the record
        /// overload.
        /// </summary>
        public string GerarJSON(IdentificacaoServicoConsultaApiBaseModel model)
        {
            JsonSerializer serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);

            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, model);
            }
            var json = sb.ToString();

            sw.Dispose();
            return json;
        }

        public IdentificacaoServicoApiBaseModel ObterConsultaJSON(string json)
        {
            return JsonConvert.DeserializeObject<IdentificacaoServicoApiBaseModel>(json);
        }

        public IdentificacaoServicoConsultaApiBaseModel ObterConsultasJSON(string json)
        {
            return JsonConvert.DeserializeObject<IdentificacaoServicoConsultaApiBaseModel>(json);
        }

        public RetornoApiModel ObterRetornoApiJSON(string json)
        {
            // An empty response body yields null here, which the request methods convert into an
            // HttpRequestException.
            return JsonConvert.DeserializeObject<RetornoApiModel>(json);
        }

        public void Dispose()
        {
            // Disposes the owned client; the instance cannot send requests afterwards.
            httpClient.Dispose();
        }
    }
}
