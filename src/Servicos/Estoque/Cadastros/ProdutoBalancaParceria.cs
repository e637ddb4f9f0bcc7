/*
 * Wraps a ProdutoBalancaBaseModel in an envelope with the application's sigla, nome, versao and a
 * pacotecompleto flag, then turns it into JSON. SalvarJSON writes that JSON to a file, and
 * GerarJSON returns it as a string. ObterJSON parses the same layout back into a new instance.
 * Both writers first copy their arguments onto this instance's properties and then serialize the
 * instance itself, so those values stay on it until the next call replaces them. The JsonConverter
 * base adds write-only decimal formatting, which applies only where a serializer has been given
 * this type as a converter.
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
    public class ProdutoBalancaParceria : JsonConverter, IProdutoBalancaParceria, IDisposable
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
        public ProdutoBalancaBaseModel Pacote { get; set; }

        /// <summary>
        /// Without JsonIgnore, this public override would be written as an extra key, because the
        /// instance itself is the object that SalvarJSON and GerarJSON serialize.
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
            // Writes the number unquoted with exactly two decimals and a dot separator, whatever
            // the machine's culture. For example, 1234.5m becomes 1234.50 and 7m becomes 7.00.
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }

        public void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoBalancaBaseModel pacoteModel)
        {
            AppSigla = appSigla;
            AppNome = appNome;
            AppVersao = appVersao;
            // true is stored as 1 and false as 0.
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            Pacote = pacoteModel;

            var serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            // The StreamWriter creates the file or overwrites an existing one. The JSON is
            // complete on disk only after both using blocks have disposed the writers and flushed
            // them.
            using (var sw = new StreamWriter(pathArquivo))
            using (var writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }
        }

        public string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, ProdutoBalancaBaseModel pacoteModel)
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

        public ProdutoBalancaParceria ObterJSON(string json)
        {
            return JsonConvert.DeserializeObject<ProdutoBalancaParceria>(json);
        }

        public void Dispose()
        {

        }
    }
}
