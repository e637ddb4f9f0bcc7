/*
 * Wraps a ReceitaBaseModel package in an envelope holding AppSigla, AppNome, AppVersao and a 0/1
 * full-package flag. It then serializes the envelope to a file with SalvarJSON or to a string with
 * GerarJSON. Each of these writes its arguments into the instance's own properties before
 * serializing the instance. The call therefore changes the object, which keeps the data of the
 * last call. ObterJSON parses the same shape into a new instance. As a Json.NET converter, the
 * class only writes, and it formats decimals with two places.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Totem.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Bases;

namespace WelleNix.Parceria.WApp.PDV.Interna.Servicos.Totem.Cadastros
{
    public class ReceitaParceria : JsonConverter, IReceitaParceria
    {
        [JsonProperty("appsigla")] public string AppSigla { get; set; }

        [JsonProperty("appnome")] public string AppNome { get; set; }

        [JsonProperty("appversao")] public string AppVersao { get; set; }

        [JsonProperty("pacotecompleto")] public Int16 PacoteCompleto { get; set; }

        [JsonProperty("pacote")] public ReceitaBaseModel Pacote { get; set; }

        /// <summary>
        /// Marked JsonIgnore because the class serializes itself, and these public overrides would
        /// otherwise show up as keys.
        /// </summary>
        [JsonIgnore] public override bool CanRead => false;

        [JsonIgnore] public override bool CanWrite => true;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(decimal);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Decimals are emitted unquoted with two decimals, e.g. 0.5m becomes 0.50, with a dot
            // separator whatever the culture.
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        /// <summary>
        /// Json.NET does not call this while CanRead returns false.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }

        public void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, Boolean pacoteCompleto, ReceitaBaseModel pacoteModel)
        {
            this.AppSigla = appSigla;
            this.AppNome = appNome;
            this.AppVersao = appVersao;

            PacoteCompleto = Convert.ToInt16(pacoteCompleto);

            Pacote = pacoteModel;

            JsonSerializer serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            using (StreamWriter sw = new StreamWriter(pathArquivo))
            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }
        }

        public string GerarJSON(string appSigla, string appNome, string appVersao, Boolean pacoteCompleto, ReceitaBaseModel pacoteModel)
        {
            this.AppSigla = appSigla;
            this.AppNome = appNome;
            this.AppVersao = appVersao;

            // True becomes 1 and false becomes 0.
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);

            Pacote = pacoteModel;

            string json = string.Empty;

            JsonSerializer serializer = new JsonSerializer();
            // Because nulls are ignored, a null AppNome, for example, leaves its key out rather
            // than writing null.
            serializer.NullValueHandling = NullValueHandling.Ignore;

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            // The JSON writer is closed before sb is read, so all of its output is in the
            // StringBuilder.
            using (JsonWriter jsonWriter = new JsonTextWriter(sw))
            {
                serializer.Serialize(jsonWriter, this);
            }
            json = sb.ToString();
            sw.Dispose();

            return json;
        }

        /// <summary>
        /// Property names follow the JsonProperty keys, so this reads back what GerarJSON and
        /// SalvarJSON write.
        /// </summary>
        public ReceitaParceria ObterJSON(string json)
        {
            return JsonConvert.DeserializeObject<ReceitaParceria>(json);
        }

        public void Dispose() { }
    }

}
