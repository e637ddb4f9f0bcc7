/*
 * Places a PessoaBaseModel into an envelope together with AppSigla, AppNome, AppVersao and a
 * full-package flag. SalvarJSON writes the envelope as JSON to a file and GerarJSON returns it as
 * a string. Those two methods set the instance's properties from their arguments and serialize the
 * instance itself, so the object is left holding the last call's data. ObterJSON deserializes the
 * same layout into a new instance. The class also works as a write-only converter for decimals.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Utilitario.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Bases;

namespace WelleNix.Parceria.WApp.PDV.Interna.Servicos.Utilitario.Cadastros
{
    public class PessoaParceria : JsonConverter, IPessoaParceria
    {
        [JsonProperty("appsigla")] public string AppSigla { get; set; }

        [JsonProperty("appnome")] public string AppNome { get; set; }

        [JsonProperty("appversao")] public string AppVersao { get; set; }

        [JsonProperty("pacotecompleto")] public Int16 PacoteCompleto { get; set; }

        [JsonProperty("pacote")] public PessoaBaseModel Pacote { get; set; }

        /// <summary>
        /// JsonIgnore stops these overrides from appearing in the serialized envelope.
        /// </summary>
        [JsonIgnore] public override bool CanRead => false;

        [JsonIgnore] public override bool CanWrite => true;

        public override bool CanConvert(Type objectType)
        {
            // Only the exact decimal type qualifies, and only for a serializer that has this
            // instance in its converter list.
            return objectType == typeof(decimal);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Raw, unquoted output with two decimals, e.g. 1.005m becomes 1.01 with a dot separator
            // whatever the culture.
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }

        public void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, Boolean pacoteCompleto, PessoaBaseModel pacoteModel)
        {
            this.AppSigla = appSigla;
            this.AppNome = appNome;
            this.AppVersao = appVersao;

            // Convert.ToInt16(true) is 1 and Convert.ToInt16(false) is 0.
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);

            Pacote = pacoteModel;

            JsonSerializer serializer = new JsonSerializer();
            // Nulls are dropped, so an envelope with a null Pacote is written without a "pacote"
            // key.
            serializer.NullValueHandling = NullValueHandling.Ignore;

            using (StreamWriter sw = new StreamWriter(pathArquivo))
            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }
        }

        public string GerarJSON(string appSigla, string appNome, string appVersao, Boolean pacoteCompleto, PessoaBaseModel pacoteModel)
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
                // Serializes this instance rather than pacoteModel alone, so the result is the
                // whole envelope.
                serializer.Serialize(jsonWriter, this);
            }
            json = sb.ToString();
            sw.Dispose();

            return json;
        }

        public PessoaParceria ObterJSON(string json)
        {
            return JsonConvert.DeserializeObject<PessoaParceria>(json);
        }

        /// <summary>
        /// No disposable fields are held, so there is nothing to release.
        /// </summary>
        public void Dispose() { }
    }
}
