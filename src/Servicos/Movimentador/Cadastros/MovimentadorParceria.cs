/*
 * Wraps a MovimentadorBaseModel in an envelope holding the application acronym, name, version and
 * a full-package flag. SalvarJSON writes that envelope to a file and GerarJSON returns it as a
 * string. Both first copy their arguments onto this instance and then serialize the instance
 * itself, so the output keys are the JsonProperty names. ObterJSON builds a separate instance from
 * a JSON string. The class is also a write-only JsonConverter for decimal values.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.IO;
using WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Movimentador.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Bases;

namespace WelleNix.Parceria.WApp.PDV.Interna.Servicos.Movimentador.Cadastros
{
    /// <summary>
    /// Movimentador (Parceria)
    /// </summary>
    public class MovimentadorParceria : JsonConverter, IMovimentadorParceria, IDisposable
    {
        [JsonProperty("appsigla")]
        public string AppSigla { get; set; }

        [JsonProperty("appnome")]
        public string AppNome { get; set; }

        [JsonProperty("appversao")]
        public string AppVersao { get; set; }

        /// <summary>
        /// Pacote completo ou ocorrências alteradas
        /// Sim = 1
        /// Não = 0
        /// </summary>
        [JsonProperty("pacotecompleto")]
        public short PacoteCompleto { get; set; }

        /// <summary>
        /// Info Preenchida
        /// </summary>
        [JsonProperty("pacote")]
        public MovimentadorBaseModel Pacote { get; set; }

        /// <summary>
        /// JsonIgnore keeps both converter flags out of the envelope, because the instance itself
        /// is what gets serialized.
        /// </summary>
        [JsonIgnore]
        public override bool CanRead => false;

        [JsonIgnore]
        public override bool CanWrite => true;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(decimal);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Writes the decimal as an unquoted raw number with exactly two decimals in the
            // invariant culture, so 3.456m becomes 3.46 and 2m becomes 2.00.
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Each call replaces the five envelope properties on this instance, so afterwards the
        /// instance keeps the values of the last call.
        /// </summary>
        public void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, MovimentadorBaseModel pacoteModel)
        {
            AppSigla = appSigla;
            AppNome = appNome;
            AppVersao = appVersao;
            // Convert.ToInt16 maps true to 1 and false to 0.
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            Pacote = pacoteModel;

            JsonSerializer serializer = new JsonSerializer();
            // Null members, including a null Pacote or null strings nested inside it, are left out
            // of the output instead of being written as null.
            serializer.NullValueHandling = NullValueHandling.Ignore;

            // StreamWriter creates the file or overwrites an existing one. Disposing the
            // JsonTextWriter flushes its output and also closes sw, so the outer using only
            // repeats that close.
            using (StreamWriter sw = new StreamWriter(pathArquivo))
            {
                using (JsonWriter writer = new JsonTextWriter(sw))
                {
                    serializer.Serialize(writer, this);
                }
            }
        }

        public string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, MovimentadorBaseModel pacoteModel)
        {
            AppSigla = appSigla;
            AppNome = appNome;
            AppVersao = appVersao;
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            Pacote = pacoteModel;

            string jsonString = string.Empty;

            JsonSerializer serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            StringWriter sw = new StringWriter(sb);

            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }

            // Read only after the using block, because disposing the JsonTextWriter flushes its
            // pending output into sb.
            jsonString = sb.ToString();

            sw.Dispose();

            return jsonString;
        }

        /// <summary>
        /// Deserializes with JsonConvert defaults into a new object and leaves this instance
        /// untouched; pacotecompleto is read back as the short 1 or 0.
        /// </summary>
        public MovimentadorParceria ObterJSON(string json)
        {
            return JsonConvert.DeserializeObject<MovimentadorParceria>(json);
        }

        /// <summary>
        /// Releases nothing, since each writer is disposed inside the method that creates it.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
