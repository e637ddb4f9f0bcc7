/*
 * Turns a PessoaConsultaApiBaseModel into JSON text with GerarJSON, omitting null members, and
 * ObterJSON parses such text back into a new model. No state is kept between calls, so Dispose is
 * empty. The class is also a Json.NET converter that writes decimals but cannot read.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Consultas;

namespace WelleNix.Parceria.WApp.PDV.Interna.Servicos.Utilitario.Consultas
{
    public class PessoaConsultaApiParceria : JsonConverter, Interfaces.Utilitario.Consultas.IPessoaConsultaApiParceria
    {
        [JsonIgnore] public override bool CanRead => false;

        [JsonIgnore] public override bool CanWrite => true;

        public override bool CanConvert(Type objectType)
        {
            // Matches decimal only, not other numeric types. It applies only for serializers that
            // register this instance.
            return objectType == typeof(decimal);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Writes the value as a raw, unquoted number with two decimals, e.g. 10m becomes
            // 10.00. The separator is always a dot.
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }


        public string GerarJSON(Models.Utilitario.Consultas.PessoaConsultaApiBaseModel pacoteModel)
        {
            string json = string.Empty;

            JsonSerializer serializer = new JsonSerializer();
            // Null-valued members are omitted instead of being written as null.
            serializer.NullValueHandling = NullValueHandling.Ignore;

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            using (JsonWriter jsonWriter = new JsonTextWriter(sw))
            {
                serializer.Serialize(jsonWriter, pacoteModel);
            }
            // sb is read after the JSON writer's using block has closed the writer, so all output
            // is present.
            json = sb.ToString();
            sw.Dispose();

            return json;
        }

        public PessoaConsultaApiBaseModel ObterJSON(string json)
        {
            return JsonConvert.DeserializeObject<PessoaConsultaApiBaseModel>(json);
        }

        public void Dispose() { }
    }
}
