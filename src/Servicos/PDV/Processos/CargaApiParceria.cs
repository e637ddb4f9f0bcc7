/*
 * Calls a remote HTTP API for carga records. Each public request method puts a bearer token on one
 * shared HttpClient, sends a GET or a JSON POST to an address taken from EnderecoConstante, and
 * blocks until the reply arrives. Every response body is first parsed as a RetornoApiModel
 * envelope. The POST methods return that envelope, while the query methods parse its Dados text
 * again into a list model or a single-record model. The GerarJSON overloads build request bodies
 * and the Obter...JSON methods parse responses, both with Newtonsoft.Json. The class also acts as
 * a JsonConverter that writes decimals with two fixed places, and it owns the HttpClient until
 * Dispose is called.
 */
#region Using

using Newtonsoft.Json;

using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

using WelleNix.Parceria.WApp.PDV.Interna.Constantes;
using WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Processos;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Retorno;

#endregion

namespace WelleNix.Parceria.WApp.PDV.Interna.Servicos.PDV.Processos
{
    /// <summary>
    /// The Authorization header and Arquivo both live on the instance, so calls on one instance
    /// must run one at a time: a second call with another token replaces the header that an
    /// earlier, still running call depends on.
    /// </summary>
    public class CargaApiParceria : JsonConverter, ICargaApiParceria, IDisposable
    {
        /// <summary>
        /// Created in the constructor and released in Dispose. Each call replaces its Authorization
        /// header.
        /// </summary>
        HttpClient httpClient;

        [JsonIgnore]
        public override bool CanRead => false; // this ensures that read is never called, and always the default is used

        [JsonIgnore]
        public override bool CanWrite => true;

        /// <summary>
        /// Holds the JSON text of the last request body built by AdicionarRX, AdicionarTX,
        /// AlterarRX, AlterarTX or ExcluirRX. The GET methods leave it unchanged, so after a query
        /// it still shows the body of the previous POST.
        /// </summary>
        public string Arquivo { get; set; }

        /// <summary>
        /// The client created here belongs to this instance, so each instance must be paired with a
        /// call to Dispose.
        /// </summary>
        public CargaApiParceria()
        {
            httpClient = new HttpClient();
            // Every call allows up to ten minutes.
            httpClient.Timeout = TimeSpan.FromMinutes(10);
        }

        /// <summary>
        /// Matches by exact Type equality, so only values of type decimal are sent to WriteJson.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(decimal);
        }

        /// <summary>
        /// Writes the number raw, without quotes, with exactly two decimals. For example, 12.5m
        /// becomes 12.50 and 3.456m is rounded to 3.46, so any precision beyond two places is lost
        /// in the output.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // The text comes from string.Format with the invariant culture, so the decimal separator
            // is a dot whatever the culture of the running thread.
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        /// <summary>
        /// Any caller that invokes ReadJson directly gets NotSupportedException, because this
        /// converter only writes.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Serializes the model, POSTs it to the RX add address and returns the parsed envelope,
        /// with its Arquivo set to the raw response text. An HTTP error status does not throw here
        /// as long as the body still holds an envelope, so callers must inspect the envelope
        /// itself.
        /// </summary>
        public RetornoApiModel AdicionarRX(string token, CargaApiBaseModel model)
        {
            RetornoApiModel objRetornoModel = null;

            // Set on the shared client before the request, so it applies to this request and to
            // every later one until another call replaces it.
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            try
            {
                // Arquivo is assigned before sending, so it holds this request's JSON even when
                // the POST that follows fails.
                Arquivo = GerarJSON(model);

                HttpContent body = new StringContent(Arquivo);
                // Replaces the StringContent default header, text/plain with a UTF-8 charset, with
                // a bare application/json type. The body bytes were already encoded as UTF-8 and
                // stay that way.
                body.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                // .Result blocks the calling thread until the response arrives or the ten-minute
                // timeout elapses. A network failure or timeout then surfaces wrapped in an
                // AggregateException rather than as its inner exception type.
                HttpResponseMessage response = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_Carga_RX_Adicionar), body).Result;

                // The response body is parsed whatever the HTTP status code, so error responses
                // are also read as a RetornoApiModel envelope. A body with no envelope, an empty
                // one for instance, raises HttpRequestException with the status code.
                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                // The content is read a second time. PostAsync buffers the whole body by default,
                // so both reads return the same text, and that raw JSON stays on the envelope for
                // the caller.
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;

                // Released only after both reads above, because reading content from a disposed
                // response fails.
                body.Dispose();
                response.Dispose();
            }
            catch (Exception ex)
            {
                // Passes on whatever was raised, including the HttpRequestException built above
                // for a body with no envelope and a JsonReaderException for a body that is not
                // valid JSON.
                throw ex;
            }

            return objRetornoModel;
        }

        /// <summary>
        /// Same flow as AdicionarRX, but sent to the TX add address. The same envelope and
        /// status-code rules apply.
        /// </summary>
        public RetornoApiModel AdicionarTX(string token, CargaApiBaseModel model)
        {
            RetornoApiModel objRetornoModel = null;

            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            try
            {
                Arquivo = GerarJSON(model);

                HttpContent body = new StringContent(Arquivo);
                body.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                HttpResponseMessage response = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_Carga_TX_Adicionar), body).Result;

                // As in AdicionarRX, a body that parses to null raises HttpRequestException
                // carrying the numeric status code.
                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;

                body.Dispose();
                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objRetornoModel;
        }    

        /// <summary>
        /// Takes a CargaSituacaoApiBaseModel, so the matching GerarJSON overload builds the body.
        /// The change is sent as a POST, not a PUT, to the RX change address.
        /// </summary>
        public RetornoApiModel AlterarRX(string token, CargaSituacaoApiBaseModel model)
        {
            RetornoApiModel objRetornoModel = null;

            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            try
            {
                Arquivo = GerarJSON(model);

                HttpContent body = new StringContent(Arquivo);
                body.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                // Same blocking POST as the add methods; only the address and the body's model
                // type differ.
                HttpResponseMessage response = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_Carga_RX_Alterar), body).Result;

                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;

                body.Dispose();
                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objRetornoModel;
        }

        /// <summary>
        /// TX counterpart of AlterarRX, with the same situation model and POST flow, sent to the TX
        /// change address.
        /// </summary>
        public RetornoApiModel AlterarTX(string token, CargaSituacaoApiBaseModel model)
        {
            RetornoApiModel objRetornoModel = null;

            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            try
            {
                Arquivo = GerarJSON(model);

                HttpContent body = new StringContent(Arquivo);
                body.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                HttpResponseMessage response = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_Carga_TX_Alterar), body).Result;

                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;

                body.Dispose();
                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objRetornoModel;
        }

        /// <summary>
        /// Deletion is also sent as a POST with a JSON body, using the same situation model as
        /// AlterarRX. The returned envelope is the only sign of whether it succeeded.
        /// </summary>
        public RetornoApiModel ExcluirRX(string token, CargaSituacaoApiBaseModel model)
        {
            RetornoApiModel objRetornoModel = null;

            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            try
            {
                Arquivo = GerarJSON(model);

                HttpContent body = new StringContent(Arquivo);
                body.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                HttpResponseMessage response = httpClient.PostAsync(new Uri(EnderecoConstante.Endereco_Carga_RX_Excluir), body).Result;

                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;

                body.Dispose();
                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objRetornoModel;
        }

        /// <summary>
        /// Five-argument form. It fills the period address template with tipoPessoa,
        /// documentoPessoa, pdvId, dataInicial and dataFinal as placeholders {0} to {4}, in that
        /// order, so the template and the argument order must stay in step.
        /// </summary>
        public CargaListaApiBaseModel ObterListaCargaDisponivelRX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial, string dataFinal)
        {
            CargaListaApiBaseModel objCargaListaModel = null;
            RetornoApiModel objRetornoModel = null;

            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            try
            {
                // The date strings and the document text are inserted exactly as the caller wrote
                // them, so they must already be in the format that the address expects.
                HttpResponseMessage response = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_Carga_RX_Lista_Disponivel_Periodo, tipoPessoa, documentoPessoa, pdvId, dataInicial, dataFinal))).Result;

                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;

                // Convert.ToString turns a null Dados into an empty string. A missing, null or
                // empty payload therefore skips parsing, and the method returns null instead of
                // throwing.
                if (!string.IsNullOrEmpty(Convert.ToString(objRetornoModel.Dados)))
                {
                    // Dados is turned back into text and parsed a second time, this time into the
                    // list model.
                    objCargaListaModel = ObterListaApiBaseJSON(objRetornoModel.Dados.ToString());
                }

                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Null here means the envelope arrived but carried no payload. Request and parse
            // failures throw instead.
            return objCargaListaModel;
        }

        /// <summary>
        /// Four-argument overload with no end date. It uses the open-ended Apartir template, with
        /// placeholders {0} to {3} filled in the same order as the five-argument form.
        /// </summary>
        public CargaListaApiBaseModel ObterListaCargaDisponivelRX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial)
        {
            CargaListaApiBaseModel objCargaListaModel = null;
            RetornoApiModel objRetornoModel = null;

            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            try
            {
                HttpResponseMessage response = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_Carga_RX_Lista_Disponivel_Apartir, tipoPessoa, documentoPessoa, pdvId, dataInicial))).Result;

                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;

                if (!string.IsNullOrEmpty(Convert.ToString(objRetornoModel.Dados)))
                {
                    objCargaListaModel = ObterListaApiBaseJSON(objRetornoModel.Dados.ToString());
                }

                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objCargaListaModel;
        }

        /// <summary>
        /// Same flow as ObterListaCargaDisponivelRX, but it uses the Aplicada period template. Its
        /// placeholders {0} to {4} take the same five values in the same order.
        /// </summary>
        public CargaListaApiBaseModel ObterListaCargaAplicadaRX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial, string dataFinal)
        {
            CargaListaApiBaseModel objCargaListaModel = null;
            RetornoApiModel objRetornoModel = null;

            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            try
            {
                HttpResponseMessage response = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_Carga_RX_Lista_Aplicada_Periodo, tipoPessoa, documentoPessoa, pdvId, dataInicial, dataFinal))).Result;

                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;

                if (!string.IsNullOrEmpty(Convert.ToString(objRetornoModel.Dados)))
                {
                    objCargaListaModel = ObterListaApiBaseJSON(objRetornoModel.Dados.ToString());
                }

                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objCargaListaModel;
        }

        /// <summary>
        /// Open-ended Aplicada variant: dataInicial fills placeholder {3} and there is no end date.
        /// </summary>
        public CargaListaApiBaseModel ObterListaCargaAplicadaRX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial)
        {
            CargaListaApiBaseModel objCargaListaModel = null;
            RetornoApiModel objRetornoModel = null;

            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            try
            {
                HttpResponseMessage response = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_Carga_RX_Lista_Aplicada_Apartir, tipoPessoa, documentoPessoa, pdvId, dataInicial))).Result;

                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;

                if (!string.IsNullOrEmpty(Convert.ToString(objRetornoModel.Dados)))
                {
                    objCargaListaModel = ObterListaApiBaseJSON(objRetornoModel.Dados.ToString());
                }

                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objCargaListaModel;
        }

        /// <summary>
        /// Fetches one record. tipoPessoa, documentoPessoa and cargaId fill placeholders {0} to
        /// {2}, and the payload is parsed as a single-record model rather than a list.
        /// </summary>
        public CargaConsultaApiBaseModel ObterCargaRX(string token, int tipoPessoa, string documentoPessoa, long cargaId)
        {
            CargaConsultaApiBaseModel objCargaConsultaModel = null;
            RetornoApiModel objRetornoModel = null;

            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            try
            {
                HttpResponseMessage response = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_Carga_RX, tipoPessoa, documentoPessoa, cargaId))).Result;

                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;

                // As in the list queries, an empty payload leaves the result null.
                if (!string.IsNullOrEmpty(Convert.ToString(objRetornoModel.Dados)))
                {
                    objCargaConsultaModel = ObterConsultaApiBaseJSON(objRetornoModel.Dados.ToString());
                }

                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objCargaConsultaModel;
        }

        /// <summary>
        /// pdvId and categoria fill placeholders {2} and {3} after the person type and document.
        /// The payload, when present, is one record.
        /// </summary>
        public CargaConsultaApiBaseModel ObterCargaProximaRX(string token, int tipoPessoa, string documentoPessoa, int pdvId, int categoria)
        {
            CargaConsultaApiBaseModel objCargaConsultaModel = null;
            RetornoApiModel objRetornoModel = null;

            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            try
            {
                HttpResponseMessage response = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_Carga_RX_Proxima, tipoPessoa, documentoPessoa, pdvId, categoria))).Result;

                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;

                if (!string.IsNullOrEmpty(Convert.ToString(objRetornoModel.Dados)))
                {
                    objCargaConsultaModel = ObterConsultaApiBaseJSON(objRetornoModel.Dados.ToString());
                }

                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objCargaConsultaModel;
        }


        /// <summary>
        /// TX mirror of the five-argument RX period query. It has the same placeholder order and
        /// the same null result when Dados is empty.
        /// </summary>
        public CargaListaApiBaseModel ObterListaCargaDisponivelTX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial, string dataFinal)
        {
            CargaListaApiBaseModel objCargaListaModel = null;
            RetornoApiModel objRetornoModel = null;

            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        
            try
            {
                HttpResponseMessage response = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_Carga_TX_Lista_Disponivel_Periodo, tipoPessoa, documentoPessoa, pdvId, dataInicial, dataFinal))).Result;
            
                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;
            
                if (!string.IsNullOrEmpty(Convert.ToString(objRetornoModel.Dados)))
                {
                    objCargaListaModel = ObterListaApiBaseJSON(objRetornoModel.Dados.ToString());
                }
            
                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return objCargaListaModel;
        }
        
        /// <summary>
        /// TX mirror of the open-ended RX available query, with dataInicial as placeholder {3}.
        /// </summary>
        public CargaListaApiBaseModel ObterListaCargaDisponivelTX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial)
        {
            CargaListaApiBaseModel objCargaListaModel = null;
            RetornoApiModel objRetornoModel = null;
        
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        
            try
            {
                HttpResponseMessage response = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_Carga_TX_Lista_Disponivel_Apartir, tipoPessoa, documentoPessoa, pdvId, dataInicial))).Result;
            
                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;
            
                if (!string.IsNullOrEmpty(Convert.ToString(objRetornoModel.Dados)))
                {
                    objCargaListaModel = ObterListaApiBaseJSON(objRetornoModel.Dados.ToString());
                }
            
                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return objCargaListaModel;
        }
        
        /// <summary>
        /// TX mirror of the RX applied period query. The five values fill placeholders {0} to {4}.
        /// </summary>
        public CargaListaApiBaseModel ObterListaCargaAplicadaTX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial, string dataFinal)
        {
            CargaListaApiBaseModel objCargaListaModel = null;
            RetornoApiModel objRetornoModel = null;
        
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        
            try
            {
                HttpResponseMessage response = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_Carga_TX_Lista_Aplicada_Periodo, tipoPessoa, documentoPessoa, pdvId, dataInicial, dataFinal))).Result;
            
                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;
            
                if (!string.IsNullOrEmpty(Convert.ToString(objRetornoModel.Dados)))
                {
                    objCargaListaModel = ObterListaApiBaseJSON(objRetornoModel.Dados.ToString());
                }
            
                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return objCargaListaModel;
        }
        
        /// <summary>
        /// TX mirror of the open-ended RX applied query.
        /// </summary>
        public CargaListaApiBaseModel ObterListaCargaAplicadaTX(string token, int tipoPessoa, string documentoPessoa, int pdvId, string dataInicial)
        {
            CargaListaApiBaseModel objCargaListaModel = null;
            RetornoApiModel objRetornoModel = null;
        
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        
            try
            {
                HttpResponseMessage response = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_Carga_TX_Lista_Aplicada_Apartir, tipoPessoa, documentoPessoa, pdvId, dataInicial))).Result;
            
                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;
            
                if (!string.IsNullOrEmpty(Convert.ToString(objRetornoModel.Dados)))
                {
                    objCargaListaModel = ObterListaApiBaseJSON(objRetornoModel.Dados.ToString());
                }
            
                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return objCargaListaModel;
        }
        
        /// <summary>
        /// TX mirror of ObterCargaRX, with cargaId as placeholder {2}.
        /// </summary>
        public CargaConsultaApiBaseModel ObterCargaTX(string token, int tipoPessoa, string documentoPessoa, long cargaId)
        {
            CargaConsultaApiBaseModel objCargaConsultaModel = null;
            RetornoApiModel objRetornoModel = null;
        
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        
            try
            {
                HttpResponseMessage response = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_Carga_TX, tipoPessoa, documentoPessoa, cargaId))).Result;
            
                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;
            
                if (!string.IsNullOrEmpty(Convert.ToString(objRetornoModel.Dados)))
                {
                    objCargaConsultaModel = ObterConsultaApiBaseJSON(objRetornoModel.Dados.ToString());
                }
            
                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return objCargaConsultaModel;
        }
        
        /// <summary>
        /// TX mirror of ObterCargaProximaRX, with pdvId and categoria as placeholders {2} and {3}.
        /// </summary>
        public CargaConsultaApiBaseModel ObterCargaProximaTX(string token, int tipoPessoa, string documentoPessoa, int pdvId, int categoria)
        {
            CargaConsultaApiBaseModel objCargaConsultaModel = null;
            RetornoApiModel objRetornoModel = null;
        
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        
            try
            {
                HttpResponseMessage response = httpClient.GetAsync(new Uri(string.Format(EnderecoConstante.Endereco_Carga_TX_Proxima, tipoPessoa, documentoPessoa, pdvId, categoria))).Result;
            
                objRetornoModel = ObterRetornoApiJSON(response.Content.ReadAsStringAsync().Result) ?? throw new HttpRequestException("Resposta sem envelope: " + (int)response.StatusCode, null, response.StatusCode);
                objRetornoModel.Arquivo = response.Content.ReadAsStringAsync().Result;
            
                if (!string.IsNullOrEmpty(Convert.ToString(objRetornoModel.Dados)))
                {
                    objCargaConsultaModel = ObterConsultaApiBaseJSON(objRetornoModel.Dados.ToString());
                }
            
                response.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return objCargaConsultaModel;
        }


        /// <summary>
        /// Builds the body sent by the add methods. Null properties are left out of the output
        /// rather than written as null, so the API sees them as absent.
        /// </summary>
        public string GerarJSON(CargaApiBaseModel model)
        {
            // A fresh serializer with default settings, apart from null handling, is created on
            // every call, so no state carries over between calls.
            JsonSerializer serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;
            StringBuilder sb = new StringBuilder();
            StringWriter Sw = new StringWriter(sb);

            // sb is read only after this block, once the JsonTextWriter has been flushed and
            // closed. With its default settings, closing it also closes Sw, so the later Dispose
            // call does nothing more.
            using (JsonWriter writer = new JsonTextWriter(Sw))
            {
                serializer.Serialize(writer, model);
            }

            string resultado = sb.ToString();
            Sw.Dispose();
            return resultado;
        }

        /// <summary>
        /// Same steps as the CargaApiBaseModel overload, applied to the list model.
        /// </summary>
        public string GerarJSON(CargaListaApiBaseModel model)
        {
            JsonSerializer serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;
            StringBuilder sb = new StringBuilder();

            StringWriter sw = new StringWriter(sb);

            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, model);
            }

            string resultado = sb.ToString();
            sw.Dispose();
            return resultado;
        }

        /// <summary>
        /// Same steps again, applied to the single-record model. Null properties are dropped here
        /// too.
        /// </summary>
        public string GerarJSON(CargaConsultaApiBaseModel model)
        {
            JsonSerializer serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;
            StringBuilder sb = new StringBuilder();
            StringWriter Sw = new StringWriter(sb);

            using (JsonWriter writer = new JsonTextWriter(Sw))
            {
                serializer.Serialize(writer, model);
            }

            string resultado = sb.ToString();
            Sw.Dispose();
            return resultado;
        }

        /// <summary>
        /// Builds the body used by AlterarRX, AlterarTX and ExcluirRX. Null properties are omitted
        /// in the same way.
        /// </summary>
        public string GerarJSON(CargaSituacaoApiBaseModel model)
        {
            JsonSerializer serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;
            StringBuilder sb = new StringBuilder();

            StringWriter Sw = new StringWriter(sb);

            using (JsonWriter writer = new JsonTextWriter(Sw))
            {
                serializer.Serialize(writer, model);
            }

            string resultado = sb.ToString();
            Sw.Dispose();
            return resultado;
        }

        /// <summary>
        /// Returns null for empty text or the literal null, and each request method then turns that
        /// null into HttpRequestException. Malformed JSON throws JsonReaderException instead.
        /// </summary>
        public RetornoApiModel ObterRetornoApiJSON(string json)
        {
            return JsonConvert.DeserializeObject<RetornoApiModel>(json);
        }

        /// <summary>
        /// Parses the Dados text of the list queries. Under default settings, unknown properties
        /// are ignored and missing ones keep their default values.
        /// </summary>
        public CargaListaApiBaseModel ObterListaApiBaseJSON(string json)
        {
            return JsonConvert.DeserializeObject<CargaListaApiBaseModel>(json);
        }

        /// <summary>
        /// Parses the Dados text of the single-record queries under the same default rules as the
        /// list parser.
        /// </summary>
        public CargaConsultaApiBaseModel ObterConsultaApiBaseJSON(string json)
        {
            return JsonConvert.DeserializeObject<CargaConsultaApiBaseModel>(json);
        }

        /// <summary>
        /// After this call, every request method fails with ObjectDisposedException from the
        /// client, so the instance cannot be reused.
        /// </summary>
        public void Dispose()
        {
            httpClient.Dispose();
        }
    }
}
