namespace WelleNix.Parceria.WApp.PDV.Interna.Servicos.PDV.Movimentos
{
    using Newtonsoft.Json;
    using System;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Movimentos;
    using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases;

    /// <summary>
    /// Classe de montagem das informações de pacote de Abertura
    /// </summary>
    public class AberturaParceria : JsonConverter, IAberturaParceria, IDisposable
    {
        /// <summary>
        /// Propriedade com a sigla da aplicação
        /// </summary>
        [JsonProperty("appsigla")]
        public string AppSigla { get; set; }

        /// <summary>
        /// Propriedade com o nome completo da aplicação
        /// </summary>
        [JsonProperty("appnome")]
        public string AppNome { get; set; }

        /// <summary>
        /// Propriedade com a versão da aplicação
        /// </summary>
        [JsonProperty("appversao")]
        public string AppVersao { get; set; }

        /// <summary>
        /// Propriedade com o pacote PDV de Movimento de Abertura
        /// </summary>
        [JsonProperty("pacote")]
        public AberturaBaseModel Pacote { get; set; }

        /// <summary>
        /// Desabilitar a leitura do conversor de JSON
        /// </summary>
        [JsonIgnore]
        public override bool CanRead => false;

        /// <summary>
        /// Habilitar a escrita do conversor de JSON
        /// </summary>
        [JsonIgnore]
        public override bool CanWrite => true;

        /// <summary>
        /// Método boleano para saber se o objeto pode ser convertido ou não
        /// </summary>
        /// <param name="objectType">Tipo do objeto tentando converter</param>
        /// <returns>Resultado boleano</returns>
        public override bool CanConvert(Type objectType)
        {
            // Only decimal values are claimed by this converter. Every other type uses the default
            // Newtonsoft.Json handling.
            return objectType == typeof(decimal);
        }

        /// <summary>
        /// Método para escrever JSON com conversor
        /// </summary>
        /// <param name="writer">Objeto escritor de JSON</param>
        /// <param name="value">Valor de objeto para escrever</param>
        /// <param name="serializer">Objeto seria do objeto a converter</param>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // The decimal is written raw with two decimal places in the invariant culture. For
            // example, 7m becomes 7.00 and 0.125m becomes 0.13.
            writer.WriteRawValue(string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
        }

        /// <summary>
        /// Método para ler JSON com conversor (leitura não suportada)
        /// </summary>
        /// <param name="reader">Objeto leitor de JSON</param>
        /// <param name="objectType">Tipo do objeto</param>
        /// <param name="existingValue">Valor existente do JSON</param>
        /// <param name="serializer">Objeto serializador de JSON</param>
        /// <returns>Retorno objeto com a leitura solicitada</returns>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // CanRead is false, so this is not reached during deserialization.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Método para converter modelo base de PDV Server para JSON e salvar em arquivo
        /// </summary>
        /// <param name="pathArquivo">Caminho completo arquivo com nome do arquivo e extensão</param>
        /// <param name="appSigla">Sigla do sistema Backoffice executado no safe os
        /// Exemplos: PDV8 ou PDV7</param>
        /// <param name="appNome">Nome do sistema executado no safe os
        /// Exemplos: PDV Server 8 ou PDV Server 7</param>
        /// <param name="appVersao">Versão do sistema executado no safe os
        /// Exemplos 8.0.0.0 ou 7.0.0.0</param>
        /// <param name="pacoteModel">Modelo do pacote do PDV Server a ser
        /// convertido para JSON</param>
        public void SalvarJSON(
            string pathArquivo,
            string appSigla,
            string appNome,
            string appVersao,
            AberturaBaseModel pacoteModel)
        {
            // Atribui valores nas propriedades da classe de Movimento de Abertura
            this.AppSigla = appSigla;
            // These values are stored on this instance and overwrite any earlier call. This
            // package has no complete-load flag.
            this.AppNome = appNome;
            this.AppVersao = appVersao;
            this.Pacote = pacoteModel;

            // Null properties are kept as null keys in the output, so "pacote" is present even
            // when no model was given.
            JsonSerializer jsonSer = new JsonSerializer { NullValueHandling = NullValueHandling.Include };
            // The target file is created or overwritten. Disposing the writers in reverse order
            // flushes the JSON before the file closes.
            using (StreamWriter sw = new StreamWriter(pathArquivo))
            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                jsonSer.Serialize(writer, this);
            }
        }

        /// <summary>
        /// Método para converter modelo base de PDV Server para JSON e gerar string em memória
        /// </summary>
        /// <param name="appSigla">Sigla do sistema Backoffice executado no safe os
        /// Exemplos: PDV8 ou PDV7</param>
        /// <param name="appNome">Nome do sistema executado no safe os
        /// Exemplos: PDV Server 8 ou PDV Server 7</param>
        /// <param name="appVersao">Versão do sistema executado no safe os
        /// Exemplos 8.0.0.0 ou 7.0.0.0</param>
        /// <param name="pacoteModel">Modelo do pacote de Movimento de Abertura a ser
        /// convertido para JSON</param>
        /// <returns>String com o modelo convertido do Backoffice</returns>
        public string GerarJSON(
            string appSigla,
            string appNome,
            string appVersao,
            AberturaBaseModel pacoteModel)
        {
            // Atribui valores nas propriedades da classe de Movimento de Abertura
            this.AppSigla = appSigla;
            this.AppNome = appNome;
            this.AppVersao = appVersao;
            this.Pacote = pacoteModel;

            // Null fields are written as null, not omitted.
            JsonSerializer jsonSer = new JsonSerializer { NullValueHandling = NullValueHandling.Include };

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                jsonSer.Serialize(writer, this);
            }

            // The StringBuilder is read after the JSON writer block ends, so no output is left
            // buffered.
            string retorno = sb.ToString();
            sw.Dispose();

            return retorno;
        }

        /// <summary>
        /// Método para converter JSON para classe de Movimento de Abertura
        /// </summary>
        /// <param name="json">Modelo do Movimento de Abertura do backoffice para converter</param>
        /// <returns>Modelo com a classe de Movimento de Abertura do Backoffice convertido pelo
        /// método ObterJSON</returns>
        public AberturaParceria ObterJSON(string json) => JsonConvert
            .DeserializeObject<AberturaParceria>(json);

        /// <summary>
        /// Método para descarte do objeto
        /// </summary>
        public void Dispose()
        {
        }
    }
}
