/*
 * Serializes a ProdutoConsultaPrecoBaseModel inside an envelope that also carries the
 * application's identification and a pacotecompleto flag of 1 or 0. GerarJSON returns the envelope
 * as a string, and SalvarJSON writes it to a file. Both store their arguments on the instance and
 * then serialize the instance, with null values omitted. ObterJSON turns such text back into a new
 * instance without touching the one it is called on. The decimal converter members are inherited
 * from JsonConverter and only format output; they take part only where a serializer registers this
 * type.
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
    public class ProdutoConsultaPrecoParceria : JsonConverter, IProdutoConsultaPrecoParceria, IDisposable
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
        public ProdutoConsultaPrecoBaseModel Pacote { get; set; }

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
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        /// <summary>
        /// CanRead is false, so a serializer that holds this converter reads decimals in its usual
        /// way and does not route them here.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }

        public void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoConsultaPrecoBaseModel pacoteModel)
        {
            AppSigla = appSigla;
            AppNome = appNome;
            AppVersao = appVersao;
            // For example, pacoteCompleto true gives 1 and false gives 0. The short then
            // serializes as a plain number.
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            Pacote = pacoteModel;

            var serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            // The file is replaced if it already exists. Text is written as UTF-8, the
            // StreamWriter default.
            using (var sw = new StreamWriter(pathArquivo))
            using (var writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }
        }

        public string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoConsultaPrecoBaseModel pacoteModel)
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
            // Disposing the JsonTextWriter also closes this StringWriter. Closing it does not
            // clear the StringBuilder, so the text can still be read afterwards.
            var sw = new StringWriter(jsonBuilder);
            using (var writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }

            retorno = jsonBuilder.ToString();

            sw?.Dispose();

            return retorno;
        }

        public ProdutoConsultaPrecoParceria ObterJSON(string json)
        {
            // Keys are matched to the JsonProperty names above. A key that is absent leaves its
            // property at the default, for example null for appnome or 0 for pacotecompleto.
            return JsonConvert.DeserializeObject<ProdutoConsultaPrecoParceria>(json);
        }

        public void Dispose()
        {

        }
    }
}
