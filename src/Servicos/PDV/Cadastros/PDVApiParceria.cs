/*
 * Sends PDVApiBaseModel data to the partner PDV API. Adicionar, Alterar and Excluir serialize the
 * model with GerarJSON and POST it, and Consultar sends a GET and deserializes the Dados of the
 * envelope with ObterJSON. Each of the four calls first puts its token on the default headers of
 * the shared client. Each one then blocks on the async HTTP methods and parses the body with
 * ObterRetornoApiJSON. The raw response text is kept in the Arquivo field of the envelope.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;
using WelleNix.Parceria.WApp.PDV.Interna.Constantes;
using WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Retorno;

namespace WelleNix.Parceria.WApp.PDV.Interna.Servicos.PDV.Cadastros
{
    /// <summary>
    /// Calls the partner PDV API with a bearer token. One HttpClient lives for the whole
    /// instance and is released in Dispose.
    /// </summary>
    public class PDVApiParceria : JsonConverter, IPDVApiParceria
    {
        [JsonIgnore] public override bool CanRead => false;

        [JsonIgnore] public override bool CanWrite => true;

        /// <summary>
        /// Its DefaultRequestHeaders keep the token set by the most recent call, so every request
        /// on this instance goes out with that header.
        /// </summary>
        private HttpClient httpClient;

        /// <summary>
        /// Holds the request body of the last Adicionar, Alterar or Excluir; Consultar leaves it
        /// unchanged.
        /// </summary>
        public string Arquivo { get; set; }

        public PDVApiParceria()
        {
            httpClient = new HttpClient();
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(decimal);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Decimals go out as raw numbers with two decimals in the invariant culture, e.g. 7.5m
            // becomes 7.50.
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Not reached while CanRead is false, because Json.NET does not call ReadJson on a
            // converter that reports it cannot read.
            throw new NotImplementedException();
        }

        public RetornoApiModel Adicionar(string token, PDVApiBaseModel model)
        {
            RetornoApiModel retorno = null;

            // Set before the try, so the shared header is already replaced even when serialization
            // or the request fails.
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            try
            {
                Arquivo = GerarJSON(model);
                HttpContent httpContent = new StringContent(Arquivo);
                httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                // Blocking on Result wraps failures in an AggregateException.
                HttpResponseMessage responseMessage = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_PDV_Adicionar), httpContent).Result;

                // Any body that parses as RetornoApiModel is returned, whatever the status code.
                // A body with no envelope, an empty one for instance, raises HttpRequestException
                // with the status code.
                retorno = ObterRetornoApiJSON(responseMessage.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)responseMessage.StatusCode, null, responseMessage.StatusCode);
                // Reads the buffered body a second time: the envelope keeps the raw response text,
                // while this.Arquivo keeps the request text.
                retorno.Arquivo = responseMessage.Content.ReadAsStringAsync().Result;

                httpContent.Dispose();
                responseMessage.Dispose();
            }
            catch (System.Exception ex)
            {
                // Every failure reaches the caller, whether an AggregateException from a blocked
                // task, the HttpRequestException for a missing envelope, or a parse error from
                // ObterRetornoApiJSON.
                throw ex;
            }

            return retorno;
        }

        /// <summary>
        /// Follows the same steps as Adicionar but posts to Endereco_PDV_Alterar. A non-success
        /// status code on its own raises nothing, so the outcome has to be read from the returned
        /// envelope.
        /// </summary>
        public RetornoApiModel Alterar(string token, PDVApiBaseModel model)
        {
            RetornoApiModel retorno = null;

            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            try
            {
                Arquivo = GerarJSON(model);
                HttpContent httpContent = new StringContent(Arquivo);
                httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                HttpResponseMessage responseMessage = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_PDV_Alterar), httpContent).Result;

                retorno = ObterRetornoApiJSON(responseMessage.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)responseMessage.StatusCode, null, responseMessage.StatusCode);
                retorno.Arquivo = responseMessage.Content.ReadAsStringAsync().Result;

                httpContent.Dispose();
                responseMessage.Dispose();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return retorno;
        }

        /// <summary>
        /// Sends the deletion as a POST to Endereco_PDV_Excluir, not as an HTTP DELETE, with the
        /// full serialized model as the body.
        /// </summary>
        public RetornoApiModel Excluir(string token, PDVApiBaseModel model)
        {
            RetornoApiModel retorno = null;

            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            try
            {
                Arquivo = GerarJSON(model);
                HttpContent httpContent = new StringContent(Arquivo);
                httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                HttpResponseMessage responseMessage = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_PDV_Excluir), httpContent).Result;

                retorno = ObterRetornoApiJSON(responseMessage.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)responseMessage.StatusCode, null, responseMessage.StatusCode);
                retorno.Arquivo = responseMessage.Content.ReadAsStringAsync().Result;

                httpContent.Dispose();
                responseMessage.Dispose();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return retorno;
        }

        /// <summary>
        /// Returns null when the Dados of the envelope is null or empty; otherwise Dados is
        /// serialized back to text and deserialized as a PDVApiBaseModel.
        /// </summary>
        public PDVApiBaseModel Consultar(string token, int tipoPessoa, string documentoPessoa, int pDVId)
        {
            PDVApiBaseModel retorno = null;
            RetornoApiModel retornoAPI = null;

            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            try
            {
                // The Endereco_PDV_Consulta template takes {0} = person type, {1} = document and
                // {2} = PDV id. The document is inserted without URL encoding.
                HttpResponseMessage responseMessage = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_PDV_Consulta, tipoPessoa, documentoPessoa, pDVId))).Result;

                retornoAPI = ObterRetornoApiJSON(responseMessage.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)responseMessage.StatusCode, null, responseMessage.StatusCode);
                retornoAPI.Arquivo = responseMessage.Content.ReadAsStringAsync().Result;

                // Convert.ToString turns a null Dados into an empty string, so this one test
                // covers both a missing and an empty Dados before ToString is called on it.
                if (!string.IsNullOrEmpty(Convert.ToString(retornoAPI.Dados)))
                    retorno = ObterJSON(retornoAPI.Dados.ToString());

                responseMessage.Dispose();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return retorno;
        }

        /// <summary>
        /// Null members of the model are omitted from the request body instead of being sent as
        /// null.
        /// </summary>
        public string GerarJSON(PDVApiBaseModel model)
        {
            string json = string.Empty;

            JsonSerializer serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            using (JsonWriter jsonWriter = new JsonTextWriter(sw))
            {
                serializer.Serialize(jsonWriter, model);
            }
            // Taken after the using block so that the disposed JsonTextWriter has flushed into sb.
            json = sb.ToString();
            sw.Dispose();

            return json;
        }

        public PDVApiBaseModel ObterJSON(string json)
        {
            return JsonConvert.DeserializeObject<PDVApiBaseModel>(json);
        }

        public RetornoApiModel ObterRetornoApiJSON(string json)
        {
            // Returns null for an empty body, which is what lets the ?? throw in the request
            // methods detect a response without an envelope.
            return JsonConvert.DeserializeObject<RetornoApiModel>(json);
        }

        public void Dispose()
        {
            // Calls made after this fail, because every method sends through this same client.
            httpClient.Dispose();
        }
    }
}
