/*
 * Puts a ListaExibicaoBaseModel package inside an envelope with AppSigla, AppNome, AppVersao and a
 * full-package flag, and turns it into JSON. SalvarJSON writes that JSON to a file and GerarJSON
 * returns it as text. Both methods first store their arguments in this instance's properties and
 * then serialize the instance itself, so the object keeps the values of the last call. ObterJSON
 * reads JSON of this shape back into a new instance. The class also acts as a write-only Json.NET
 * converter for decimals.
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
    public class ListaExibicaoParceria : JsonConverter, IListaExibicaoParceria
    {
        [JsonProperty("appsigla")] public string AppSigla { get; set; }

        [JsonProperty("appnome")] public string AppNome { get; set; }

        [JsonProperty("appversao")] public string AppVersao { get; set; }

        [JsonProperty("pacotecompleto")] public Int16 PacoteCompleto { get; set; }

        [JsonProperty("pacote")] public ListaExibicaoBaseModel Pacote { get; set; }

        /// <summary>
        /// JsonIgnore keeps these converter flags out of the JSON, since the instance itself is
        /// serialized. While CanRead is false, Json.NET does not call ReadJson.
        /// </summary>
        [JsonIgnore] public override bool CanRead => false; 
        
        [JsonIgnore] public override bool CanWrite => true;

        /// <summary>
        /// Matches the decimal type exactly. The converter takes effect only where a serializer
        /// lists this instance among its converters.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(decimal);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Writes a raw number with two decimals, e.g. 2m becomes 2.00. The decimal separator
            // is a dot whatever the culture.
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }

        public void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, Boolean pacoteCompleto, ListaExibicaoBaseModel pacoteModel)
        {
            this.AppSigla = appSigla;
            this.AppNome = appNome;
            this.AppVersao = appVersao;

            // Convert.ToInt16 maps true to 1 and false to 0, so "pacotecompleto" is written as a
            // number.
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);

            Pacote = pacoteModel;

            JsonSerializer serializer = new JsonSerializer();
            // Null properties are left out. For example, a null Pacote means the output has no
            // "pacote" key.
            serializer.NullValueHandling = NullValueHandling.Ignore;

            // StreamWriter creates or overwrites the file. The JSON writer is disposed first,
            // which flushes it and closes the StreamWriter as well.
            using (StreamWriter sw = new StreamWriter(pathArquivo))
            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }
        }

        public string GerarJSON(string appSigla, string appNome, string appVersao, Boolean pacoteCompleto, ListaExibicaoBaseModel pacoteModel)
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
            json = sb.ToString();
            sw.Dispose();

            return json;
        }

        public ListaExibicaoParceria ObterJSON(string json)
        {
            return JsonConvert.DeserializeObject<ListaExibicaoParceria>(json);
        }

        public void Dispose() { }
    }

}
