/*
 * Serializes a SugestaoBaseModel package inside an envelope of AppSigla, AppNome, AppVersao and a
 * pacotecompleto flag. SalvarJSON writes it to a file and GerarJSON returns it as a string. Both
 * copy their arguments onto this instance before serializing it, so each call overwrites the
 * values left by the previous one. ObterJSON builds a fresh instance from JSON of the same shape.
 * Separately, the class is a Json.NET converter that only writes, printing decimals with two
 * places.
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
    public class SugestaoParceria : JsonConverter, ISugestaoParceria
    {
        [JsonProperty("appsigla")] public string AppSigla { get; set; }

        [JsonProperty("appnome")] public string AppNome { get; set; }

        [JsonProperty("appversao")] public string AppVersao { get; set; }

        [JsonProperty("pacotecompleto")] public Int16 PacoteCompleto { get; set; }

        [JsonProperty("pacote")] public SugestaoBaseModel Pacote { get; set; }

        /// <summary>
        /// Kept out of the output with JsonIgnore, since serializing this instance would otherwise
        /// emit these inherited flags as keys.
        /// </summary>
        [JsonIgnore] public override bool CanRead => false;

        [JsonIgnore] public override bool CanWrite => true;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(decimal);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Raw, unquoted two-decimal output, e.g. 12.345m becomes 12.35. The separator is a dot
            // whatever the culture.
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Json.NET skips ReadJson for a converter whose CanRead is false.
            throw new NotImplementedException();
        }

        public void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, Boolean pacoteCompleto, SugestaoBaseModel pacoteModel)
        {
            this.AppSigla = appSigla;
            this.AppNome = appNome;
            this.AppVersao = appVersao;

            // The Boolean is stored as Int16, which gives 1 or 0 in the JSON.
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);

            Pacote = pacoteModel;

            JsonSerializer serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            // The file at pathArquivo is created or truncated. The disposal order closes the JSON
            // writer, and with it the StreamWriter, before the method returns.
            using (StreamWriter sw = new StreamWriter(pathArquivo))
            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }
        }

        public string GerarJSON(string appSigla, string appNome, string appVersao, Boolean pacoteCompleto, SugestaoBaseModel pacoteModel)
        {
            this.AppSigla = appSigla;
            this.AppNome = appNome;
            this.AppVersao = appVersao;

            PacoteCompleto = Convert.ToInt16(pacoteCompleto);

            Pacote = pacoteModel;

            string json = string.Empty;

            JsonSerializer serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            using (JsonWriter jsonWriter = new JsonTextWriter(sw))
            {
                serializer.Serialize(jsonWriter, this);
            }
            // This is read only after the JSON writer has been closed, so the text is complete.
            json = sb.ToString();
            sw.Dispose();

            return json;
        }

        public SugestaoParceria ObterJSON(string json)
        {
            return JsonConvert.DeserializeObject<SugestaoParceria>(json);
        }

        public void Dispose() { }
    }

}
