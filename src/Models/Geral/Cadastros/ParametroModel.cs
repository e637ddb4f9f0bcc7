/*
 * Describes one parametro by an int ParametroId, Descricao, Observacao, an Opcao string with a
 * short OpcaoTipo, a short Publico, a ValidacaoParametro string and Inativo, under JSON keys pr1
 * to pr8.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros
{
    /// <summary>
    /// Opcao stays a string whatever OpcaoTipo says, and the class does no parsing or checking
    /// against ValidacaoParametro.
    /// </summary>
    [DataContract(Name = "parametro")]
    public class ParametroModel
    {
        // Parametro Id 
        [JsonProperty("pr1")]
        public int ParametroId { get; set; }

        // Descrição 
        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        // Observação 
        [JsonProperty("pr3")]
        public string Observacao { get; set; }

        // Opção 
        [JsonProperty("pr4")]
        public string Opcao { get; set; }

        // Tipo da Opção 
        [JsonProperty("pr5")]
        public short OpcaoTipo { get; set; }

        // Público? 
        [JsonProperty("pr6")]
        public short Publico { get; set; }

        // Validação do parâmetro
        [JsonProperty("pr7")]
        public string ValidacaoParametro { get; set; }

        // Inativo 
        [JsonProperty("pr8")]
        public short Inativo { get; set; }
    }
}
