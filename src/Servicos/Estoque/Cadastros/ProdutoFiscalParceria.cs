/*
 * Produces and reads JSON for a ProdutoFiscalBaseModel that is placed under "pacote" beside
 * appsigla, appnome, appversao and pacotecompleto. SalvarJSON and GerarJSON share one sequence:
 * they set the five properties from their arguments, build a serializer that skips nulls, and
 * serialize this same instance, to a file or to a string. Because the arguments become instance
 * state, the properties reflect the most recent call. ObterJSON deserializes into a fresh object.
 * Through JsonConverter, the type can also format decimals on output when a serializer is given it
 * as a converter.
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
    public class ProdutoFiscalParceria : JsonConverter, IProdutoFiscalParceria, IDisposable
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
        public ProdutoFiscalBaseModel Pacote { get; set; }

        /// <summary>
        /// The JsonIgnore keeps this converter flag from showing up as a "CanRead" key when the
        /// instance serializes itself.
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
            // The custom format "0.00" always yields two fractional digits and no grouping, and
            // InvariantCulture fixes the separator as a dot. For example, 1500m is written as
            // 1500.00, not 1.500,00.
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }

        public void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoFiscalBaseModel pacoteModel)
        {
            AppSigla = appSigla;
            AppNome = appNome;
            AppVersao = appVersao;
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            Pacote = pacoteModel;

            var serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            // The file is created or overwritten and encoded as UTF-8 by default. The content is
            // only fully written once the JsonTextWriter and then this StreamWriter are disposed.
            using (var sw = new StreamWriter(pathArquivo))
            using (var writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }
        }

        public string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoFiscalBaseModel pacoteModel)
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

            retorno = jsonBuilder.ToString();

            sw?.Dispose();

            return retorno;
        }

        public ProdutoFiscalParceria ObterJSON(string json)
        {
            // The result is a new instance built with the default JsonConvert settings. The object
            // this method is called on keeps its own property values.
            return JsonConvert.DeserializeObject<ProdutoFiscalParceria>(json);
        }

        public void Dispose()
        {

        }
    }
}
