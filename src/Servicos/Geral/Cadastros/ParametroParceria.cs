/*
 * Builds a JSON envelope around a ParametroBaseModel package, using lowercase keys for app
 * acronym, name, version and a full-package flag. It can write the envelope to a file or return it
 * as a string. SalvarJSON and GerarJSON assign their arguments to this instance's properties
 * before serializing the instance itself, so those values remain on the object after the call.
 * ObterJSON reads such text into a new instance. The class is also a write-only converter that
 * formats decimals with two places.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Base;

namespace WelleNix.Parceria.WApp.PDV.Interna.Servicos.Geral.Cadastros
{
    public class ParametroParceria : JsonConverter, Interfaces.Geral.Cadastros.IParametroParceria, IDisposable
    {
        [JsonProperty("appsigla")]
        public string AppSigla { get; set; }
        [JsonProperty("appnome")]
        public string AppNome { get; set; }
        [JsonProperty("appversao")]
        public string AppVersao { get; set; }
        [JsonProperty("pacotecompleto")]
        public short PacoteCompleto { get; set; }
        [JsonProperty("pacote")]
        public ParametroBaseModel Pacote { get; set; }

        /// <summary>
        /// Ignored so the inherited flag does not appear in the envelope produced by serializing
        /// this instance.
        /// </summary>
        [JsonIgnore]
        public override bool CanRead
        {
            // Because this is false, Json.NET never calls ReadJson, which would throw
            // NotSupportedException.
            get { return false; }
        }

        [JsonIgnore]
        public override bool CanWrite
        {
            get { return true; }
        }

        public override bool CanConvert(Type objectType)
        {
            // Any non-decimal type keeps its default serialization.
            return objectType == typeof(decimal);
        }

        /// <summary>
        /// Example: 1234.5 is written as the number 1234.50. The invariant culture formats the
        /// number, so the separator is always a dot.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, ParametroBaseModel pacoteModel)
        {
            AppSigla = appSigla;
            AppNome = appNome;
            AppVersao = appVersao;
            // Converts the flag to 1 for true and 0 for false.
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            Pacote = pacoteModel;

            JsonSerializer serializer = new JsonSerializer();
            // Properties that are null, such as a missing Pacote, are omitted from the output.
            serializer.NullValueHandling = NullValueHandling.Ignore;
            // Creates the file or overwrites its contents; both writers are disposed on exit,
            // flushing the complete JSON to disk.
            using (StreamWriter sw = new StreamWriter(pathArquivo))
            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }
        }

        public string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, ParametroBaseModel pacoteModel)
        {
            AppSigla = appSigla;
            AppNome = appNome;
            AppVersao = appVersao;
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            Pacote = pacoteModel;

            JsonSerializer serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);

            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }
            // Read after the writer is disposed, so all output is in the StringBuilder.
            var json = sb.ToString();

            sw.Dispose();
            return json;
        }

        public ParametroParceria ObterJSON(string json)
        {
            // Returns a new instance and leaves this one unchanged.
            return JsonConvert.DeserializeObject<ParametroParceria>(json);
        }

        /// <summary>
        /// Nothing to release, since the class holds no resources.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
