namespace WelleNix.Parceria.WApp.PDV.Interna.Servicos.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using WelleNix.Parceria.WApp.PDV.Interna.Interfaces.PDV.Cadastros;
    using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases;

    /// <summary>
    /// Classe de montagem das informações de pacote de Operador
    /// </summary>
    public class OperadorParceria : JsonConverter, IOperadorParceria, IDisposable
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
        /// Propriedade com o pacote PDV de Cadastro de Operador
        /// </summary>
        [JsonProperty("pacote")]
        public OperadorBaseModel Pacote { get; set; }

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
            // Only decimal values are claimed by this converter. Other types use the default
            // serializer behaviour.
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
            // The value is written raw with two decimals in the invariant culture. For example,
            // 25m becomes 25.00 and 3.14159m becomes 3.14.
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
            // CanRead is false, so Newtonsoft.Json does not call this when reading.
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
        /// <param name="pacoteCompleto">Booleano para informar se o pacote é completo.
        /// Exemplo: True (S), "S", "Sim", "True", "s", "sim", "S", 1, 01 ou False (N), "N",
        ///     "Não", "Nao", "False", "n", "NAO", "nao", "NÃO", "não", 0, 00</param>
        /// <param name="pacoteModel">Modelo do pacote de Cadastro de Operador a ser
        /// convertido para JSON</param>
        public void SalvarJSON(
            string pathArquivo,
            string appSigla,
            string appNome,
            string appVersao,
            bool pacoteCompleto,
            OperadorBaseModel pacoteModel)
        {
            // Atribui valores nas propriedades da classe de Cadastro de Operador
            this.AppSigla = appSigla;
            // These values are stored on this instance and replace those of any earlier call, so
            // one instance holds one package at a time.
            this.AppNome = appNome;
            this.AppVersao = appVersao;
            // true becomes 1 and false becomes 0, so the JSON field is numeric.
            this.PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            this.Pacote = pacoteModel;

            // With NullValueHandling.Include, null properties are written as null instead of being
            // omitted.
            JsonSerializer jsonSer = new JsonSerializer { NullValueHandling = NullValueHandling.Include };
            // The file is created or overwritten. Reverse-order disposal flushes the JSON before
            // the file is closed.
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
        /// <param name="pacoteCompleto">Booleano para informar se o pacote é completo.
        /// Exemplo: True (S), "S", "Sim", "True", "s", "sim", "S", 1, 01 ou False (N), "N",
        ///     "Não", "Nao", "False", "n", "NAO", "nao", "NÃO", "não", 0, 00</param>
        /// <param name="pacoteModel">Modelo do pacote de Cadastro de Operador a ser
        /// convertido para JSON</param>
        /// <returns>String com o modelo convertido de operador do Backoffice</returns>
        public string GerarJSON(
            string appSigla,
            string appNome,
            string appVersao,
            bool pacoteCompleto,
            OperadorBaseModel pacoteModel)
        {
            // Atribui valores nas propriedades da classe de Cadastro de Operador
            this.AppSigla = appSigla;
            this.AppNome = appNome;
            this.AppVersao = appVersao;
            // The flag goes out as the number 1 or 0.
            this.PacoteCompleto = Convert.ToInt16(pacoteCompleto);
            this.Pacote = pacoteModel;

            // Null fields are kept as null keys.
            JsonSerializer jsonSer = new JsonSerializer { NullValueHandling = NullValueHandling.Include };

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                jsonSer.Serialize(writer, this);
            }
            // The builder is read only after the JSON writer block has closed, so the output is
            // complete.
            string retorno = sb.ToString();
            sw.Dispose();

            return retorno;
        }

        /// <summary>
        /// Método para converter JSON para classe de Cadastro de Operador do Backoffice
        /// </summary>
        /// <param name="json">JSON do pacote de Cadastro de Operador
        /// do Backoffice para converter</param>
        /// <returns>Modelo com a classe de Cadastro de Operador do Backoffice convertido
        /// </returns>
        public OperadorParceria ObterJSON(string json) => JsonConvert
            .DeserializeObject<OperadorParceria>(json);

        /// <summary>
        /// Método para descarte do objeto
        /// </summary>
        public void Dispose()
        {
        }
    }
}
