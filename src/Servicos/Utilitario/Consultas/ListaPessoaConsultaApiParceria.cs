/*
 * Converts a ListaPessoaConsultaApiBaseModel to and from JSON text. GerarJSON serializes the given
 * model directly, leaving out null members, and ObterJSON parses text into a new model. Unlike the
 * envelope classes, it keeps no state of its own, so Dispose has nothing to release. It also
 * serves as a write-only Json.NET converter for decimals.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace WelleNix.Parceria.WApp.PDV.Interna.Servicos.Utilitario.Consultas
{
    public class ListaPessoaConsultaApiParceria : JsonConverter, Interfaces.Utilitario.Consultas.IListaPessoaConsultaApiParceria
    {
        [JsonIgnore] public override bool CanRead => false;

        [JsonIgnore] public override bool CanWrite => true;

        /// <summary>
        /// Matches the decimal type exactly. This converter applies only where a serializer has
        /// been given this instance.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(decimal);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // The string is written raw, so it lands as an unquoted number. With two fixed
            // decimals, 3.456m becomes 3.46. The invariant culture keeps the separator a dot,
            // whatever the machine's culture.
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Json.NET does not call this, since CanRead is false.
            throw new NotImplementedException();
        }

        public string GerarJSON(Models.Utilitario.Consultas.ListaPessoaConsultaApiBaseModel pacoteModel)
        {
            string json = string.Empty;

            JsonSerializer serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            using (JsonWriter jsonWriter = new JsonTextWriter(sw))
            {
                // The model is written as is, with no envelope around it, and null members are
                // skipped.
                serializer.Serialize(jsonWriter, pacoteModel);
            }
            json = sb.ToString();
            sw.Dispose();

            return json;
        }

        public Models.Utilitario.Consultas.ListaPessoaConsultaApiBaseModel ObterJSON(string json)
        {
            return JsonConvert.DeserializeObject<Models.Utilitario.Consultas.ListaPessoaConsultaApiBaseModel>(json);
        }

        public void Dispose() { }
    }
}
