/*
 * Builds a JSON envelope around a ProdutoComercialBaseModel. The package sits under "pacote", next
 * to the application's sigla, nome, versao and a 0/1 pacotecompleto flag. SalvarJSON writes the
 * envelope to a file path, and GerarJSON returns it as text. Both assign their arguments to the
 * instance's properties before serializing the instance, so a reused instance keeps the values of
 * the last call. ObterJSON reads the same layout into a separate object. As a JsonConverter, the
 * class only formats decimals on output, and only when a serializer is set up with it.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using WelleNix.Parceria.WApp.PDV.Interna.Interfaces.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases;

namespace WelleNix.Parceria.WApp.PDV.Interna.Servicos.Estoque.Cadastros
{
    public class ProdutoComercialParceria : JsonConverter, IProdutoComercialParceria, IDisposable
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
        public ProdutoComercialBaseModel Pacote { get; set; }

        [JsonIgnore]
        public override bool CanRead => false;

        [JsonIgnore]
        public override bool CanWrite => true;

        public override bool CanConvert(Type objectType)
        {
            // Only the exact decimal type is claimed. Other numeric types, such as double, keep
            // the serializer's default output.
            return objectType == typeof(decimal);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }

        public void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoComercialBaseModel pacoteModel)
        {
            AppSigla = appSigla;
            AppNome = appNome;
            AppVersao = appVersao;
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            Pacote = pacoteModel;

            var serializer = new JsonSerializer();
            // A null AppVersao produces no "appversao" key at all, rather than "appversao": null.
            // The same setting also applies by default to nested members inside Pacote.
            serializer.NullValueHandling = NullValueHandling.Ignore;

            using (var sw = new StreamWriter(pathArquivo))
            using (var writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }
        }

        public string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoComercialBaseModel pacoteModel)
        {
            AppSigla = appSigla;
            AppNome = appNome;
            AppVersao = appVersao;
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            Pacote = pacoteModel;

            var retorno = string.Empty;

            var serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            var jsonBuilder = new StringBuilder();
            var sw = new StringWriter(jsonBuilder);
            using (var writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }

            // The builder is read only after the using block, because disposing the JsonTextWriter
            // flushes its pending output into the builder.
            retorno = jsonBuilder.ToString();

            sw?.Dispose();

            return retorno;
        }

        public ProdutoComercialParceria ObterJSON(string json)
        {
            return JsonConvert.DeserializeObject<ProdutoComercialParceria>(json);
        }

        public void Dispose()
        {

        }
    }
}
