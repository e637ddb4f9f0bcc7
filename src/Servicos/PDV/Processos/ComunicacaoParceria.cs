namespace WelleNix.Parceria.WApp.PDV.Interna.Servicos.PDV.Processos
{
    using Newtonsoft.Json;
    using System;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Processos;
    using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases;

    /// <summary>
    /// Classe de montagem das informações de pacote de Processo
    /// </summary>
    public class ComunicacaoParceria : JsonConverter, IComunicacaoParceria, IDisposable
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
        /// Propriedade para definir se o pacote é de carga completa
        /// </summary>
        [JsonProperty("pacotecompleto")]
        public short PacoteCompleto { get; set; }

        /// <summary>
        /// Propriedade com o pacote PDV de Processo (Processo Backoffice)
        /// </summary>
        [JsonProperty("pacote")]
        public ComunicacaoBaseModel Pacote { get; set; }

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
            // Only decimal values are claimed by this converter. Every other type is left to the
            // default Newtonsoft.Json handling.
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
            // The decimal is written as a raw JSON number with exactly two decimal places and a
            // dot separator, whatever the machine's culture. For example, 3m becomes 3.00, 1234.5m
            // becomes 1234.50 with no thousands separator, and 12.345m becomes 12.35. Because the
            // text is written raw, it is not quoted or validated by the writer.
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
            // CanRead is false, so Newtonsoft.Json does not call this during deserialization.
            // Reading stays with the default handling.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Método para converter modelo base de PDV Processo Backoffice para JSON e salvar em arquivo
        /// </summary>
        /// <param name="pathArquivo">Caminho completo arquivo com nome do arquivo e extensão</param>
        /// <param name="appSigla">Sigla do sistema Backoffice executado no safe os
        /// Exemplos: PDV8 ou PDV7</param>
        /// <param name="appNome">Nome do sistema executado no safe os
        /// Exemplos: PDV Server 8 ou PDV Server 7</param>
        /// <param name="appVersao">Versão do sistema executado no safe os
        /// Exemplos 8.0.0.0 ou 7.0.0.0</param>
        /// <param name="pacoteCompleto">Booleano para informar se o pacote é completo.
        /// Exemplo: True (S), "S", "Sim", "True", "s", "sim", "S", 1, 01 ou False (N), "N",
        ///     "Não", "Nao", "False", "n", "NAO", "nao", "NÃO", "não", 0, 00</param>
        /// <param name="pacoteModel">Modelo do pacote de BackOffice a ser convertido
        /// para JSON</param>
        public void SalvarJSON(
            string pathArquivo,
            string appSigla,
            string appNome,
            string appVersao,
            bool pacoteCompleto,
            ComunicacaoBaseModel pacoteModel)
        {
            // Atribui valores nas propriedades da classe de Processo do Backoffice
            this.AppSigla = appSigla;
            // These values are stored on this instance before it is serialized. Calling this
            // method again overwrites the previous package, so one instance should not be used by
            // two callers at the same time.
            this.AppNome = appNome;
            this.AppVersao = appVersao;
            // The flag is stored as a short, not a bool: true becomes 1 and false becomes 0. The
            // JSON therefore carries "pacotecompleto": 1 or 0.
            this.PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            this.Pacote = pacoteModel;

            // With NullValueHandling.Include, null properties are still written as null. Every
            // key, including "pacote", always appears in the output.
            JsonSerializer jsonSer = new JsonSerializer { NullValueHandling = NullValueHandling.Include };
            // StreamWriter creates the file or overwrites an existing one. It throws if the path
            // or its folder is invalid. The writers are closed in reverse order, so the JSON is
            // flushed before the file is closed.
            using (StreamWriter sw = new StreamWriter(pathArquivo))
            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                // The whole instance is serialized. CanRead and CanWrite are marked JsonIgnore so
                // they do not appear as keys.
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
        /// <param name="pacoteCompleto">Booleano para informar se o pacote é completo.
        /// Exemplo: True (S), "S", "Sim", "True", "s", "sim", "S", 1, 01 ou False (N), "N",
        ///     "Não", "Nao", "False", "n", "NAO", "nao", "NÃO", "não", 0, 00</param>
        /// <param name="pacoteModel">Modelo do pacote de Processo Backoffice a ser convertido
        /// para JSON</param>
        /// <returns>String com o modelo convertido do Processo do Backoffice</returns>
        public string GerarJSON(
            string appSigla,
            string appNome,
            string appVersao,
            bool pacoteCompleto,
            ComunicacaoBaseModel pacoteModel)
        {
            // Atribui valores nas propriedades da classe de Processo do Backoffice
            this.AppSigla = appSigla;
            this.AppNome = appNome;
            this.AppVersao = appVersao;
            this.PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            this.Pacote = pacoteModel;

            // Same null handling as the file version: null fields come out as null instead of
            // being dropped.
            JsonSerializer jsonSer = new JsonSerializer { NullValueHandling = NullValueHandling.Include };

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                jsonSer.Serialize(writer, this);
            }
            // The text is read only after the JsonTextWriter block has closed, so all buffered
            // JSON is already in the StringBuilder.
            string retorno = sb.ToString();
            sw.Dispose();

            return retorno;
        }

        /// <summary>
        /// Método para converter JSON para classe de Processo do Backoffice
        /// </summary>
        /// <param name="json">JSON do pacote de Processo do Backoffice para converter</param>
        /// <returns>Modelo com a classe de Processo do Backoffice convertido
        /// </returns>
        public ComunicacaoParceria ObterJSON(string json) => JsonConvert
            .DeserializeObject<ComunicacaoParceria>(json);

        /// <summary>
        /// Método para descarte do objeto
        /// </summary>
        public void Dispose()
        {
        }
    }
}
