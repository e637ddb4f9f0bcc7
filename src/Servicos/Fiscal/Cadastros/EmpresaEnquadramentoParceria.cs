/*
 * Wraps an EmpresaEnquadramentoBaseModel in a JSON envelope identified by appsigla, appnome and
 * appversao, plus a pacotecompleto flag. SalvarJSON writes the envelope to a file, and GerarJSON
 * returns it as a string. Both first set the instance's properties from their arguments and then
 * serialize the instance, so the object keeps the values of its latest call. ObterJSON parses
 * matching JSON into a separate instance. The class is also a write-only JsonConverter that
 * formats decimals with two places, effective only where a serializer is configured with it.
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
    public class EmpresaEnquadramentoParceria : JsonConverter, IEmpresaEnquadramentoParceria, IDisposable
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
        public EmpresaEnquadramentoBaseModel Pacote { get; set; }

        /// <summary>
        /// This is marked JsonIgnore so that serializing the instance does not emit the converter
        /// flag as data next to the envelope fields.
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
            // The value is written unquoted through WriteRawValue. For example, 0.5m is written as
            // 0.50, and with the invariant culture the separator is always a dot.
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }

        public void SalvarJSON(string pathArquivo, string appSigla, string appNome, string appVersao, bool pacoteCompleto, EmpresaEnquadramentoBaseModel pacoteModel)
        {
            AppSigla = appSigla;
            AppNome = appNome;
            AppVersao = appVersao;
            // Convert.ToInt16 maps true to 1 and false to 0.
            PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            Pacote = pacoteModel;

            var serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Ignore;

            // Any existing file at pathArquivo is overwritten. The file holds the finished JSON
            // only after the writers have been disposed.
            using (var sw = new StreamWriter(pathArquivo))
            using (var writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }
        }

        public string GerarJSON(string appSigla, string appNome, string appVersao, bool pacoteCompleto, EmpresaEnquadramentoBaseModel pacoteModel)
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

        public EmpresaEnquadramentoParceria ObterJSON(string json)
        {
            // Missing keys leave their properties at the defaults, such as null strings and 0 for
            // pacotecompleto. This instance is not changed.
            return JsonConvert.DeserializeObject<EmpresaEnquadramentoParceria>(json);
        }

        public void Dispose()
        {

        }
    }
}
