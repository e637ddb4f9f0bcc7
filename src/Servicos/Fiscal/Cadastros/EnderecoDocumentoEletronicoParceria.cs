/*
 * Turns an EnderecoDocumentoEletronicoBaseModel into JSON inside an envelope that also holds the
 * application's sigla, nome and versao, and a pacotecompleto value of 1 or 0. GerarJSON returns
 * the text, and SalvarJSON writes it to a file. Each copies its arguments into the instance
 * properties and then serializes the instance with nulls skipped. ObterJSON reads that layout into
 * a new instance. The inherited JsonConverter members give decimals a two-decimal raw output when
 * a serializer uses this class as a converter.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Fiscal.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Bases;

namespace WelleNix.Parceria.WApp.PDV.Interna.Servicos.Fiscal.Cadastros
{
    public class EnderecoDocumentoEletronicoParceria : JsonConverter, IEnderecoDocumentoEletronicoParceria, IDisposable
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
        public EnderecoDocumentoEletronicoBaseModel Pacote { get; set; }

        [JsonIgnore]
        public override bool CanRead => false;

        [JsonIgnore]
        public override bool CanWrite => true;

        public override bool CanConvert(Type objectType)
        {
            // Only values whose type is exactly decimal are handled by this converter.
            return objectType == typeof(decimal);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        /// <summary>
        /// Because CanRead is false, a serializer that uses this converter reads decimals with its
        /// default logic and does not call this method.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }

        public void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, EnderecoDocumentoEletronicoBaseModel pacoteModel)
        {
            AppSigla = appSigla;
            AppNome = appNome;
            AppVersao = appVersao;
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            Pacote = pacoteModel;

            // With NullValueHandling.Ignore, a null Pacote or a null application field simply
            // drops its key from the output.
            var serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            using (var sw = new StreamWriter(pathArquivo))
            using (var writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }
        }

        public string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, EnderecoDocumentoEletronicoBaseModel pacoteModel)
        {
            AppSigla = appSigla;
            AppNome = appNome;
            AppVersao = appVersao;
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            Pacote = pacoteModel;

            var retorno = string.Empty;

            var serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            // The JSON text builds up in this StringBuilder through the StringWriter. The builder
            // is converted to a string after the JsonTextWriter has been disposed and has flushed.
            var jsonBuilder = new StringBuilder();
            var sw = new StringWriter(jsonBuilder);
            using (var writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }

            retorno = jsonBuilder.ToString();

            sw?.Dispose();

            return retorno;
        }

        public EnderecoDocumentoEletronicoParceria ObterJSON(string json)
        {
            // The JSON is parsed into a new object, matched by the JsonProperty key names. The
            // current instance is not affected.
            return JsonConvert.DeserializeObject<EnderecoDocumentoEletronicoParceria>(json);
        }

        /// <summary>
        /// No resources are held at instance level. The streams used by the other methods are
        /// closed within those methods.
        /// </summary>
        public void Dispose()
        {

        }
    }
}
