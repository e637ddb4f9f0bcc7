/*
 * Serializes a ProdutoBaseModel with an envelope of application fields: sigla, nome, versao and a
 * pacotecompleto flag stored as 1 or 0. Each of SalvarJSON and GerarJSON assigns its arguments to
 * the instance properties first and then serializes the instance. SalvarJSON sends the output to a
 * file path, and GerarJSON returns it as a string. ObterJSON performs the reverse step into a new
 * object. The decimal formatting inherited from JsonConverter applies only to decimals, only on
 * write, and only when some serializer uses this type as a converter.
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
    public class ProdutoParceria : JsonConverter, IProdutoParceria, IDisposable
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
        public ProdutoBaseModel Pacote { get; set; }

        [JsonIgnore]
        public override bool CanRead => false;

        [JsonIgnore]
        public override bool CanWrite => true;

        public override bool CanConvert(Type objectType)
        {
            // Only decimal is accepted here. Properties of any other type are left to the
            // serializer's default handling.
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

        public void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoBaseModel pacoteModel)
        {
            AppSigla = appSigla;
            AppNome = appNome;
            AppVersao = appVersao;
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            Pacote = pacoteModel;

            // A new serializer is created on each call. Apart from omitting null properties, it
            // uses default settings, and no converters are added to it here.
            var serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            using (var sw = new StreamWriter(pathArquivo))
            using (var writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }
        }

        public string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoBaseModel pacoteModel)
        {
            AppSigla = appSigla;
            AppNome = appNome;
            AppVersao = appVersao;
            // The bool is stored as a short, so the JSON carries 1 or 0 instead of true or false.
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

            // The builder is read only once the using block has ended, because the JsonTextWriter
            // may still hold output until it is disposed.
            retorno = jsonBuilder.ToString();

            sw?.Dispose();

            return retorno;
        }

        public ProdutoParceria ObterJSON(string json)
        {
            return JsonConvert.DeserializeObject<ProdutoParceria>(json);
        }

        /// <summary>
        /// Releases nothing: no field holds a resource, and each writer is disposed inside the
        /// method that opened it.
        /// </summary>
        public void Dispose()
        {

        }
    }
}
