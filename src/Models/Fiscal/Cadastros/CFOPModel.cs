/*
 * Describes one CFOP entry: string CFOPId and Descricao plus short Classificacao, Operacao and
 * OrigemDestino codes, as JSON keys pr1 to pr5.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// Because the class is marked DataContract, Json.NET serializes only members with JsonProperty
    /// or DataMember, so a new property needs its own pr key to be sent at all.
    /// </summary>
    [DataContract(Name = "cfop")]
    public class CFOPModel
    {
        // CFOPId 
        [JsonProperty("pr1")]
        public string CFOPId { get; set; }

        // Descrição 
        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        // Classificação 
        [JsonProperty("pr3")]
        public short Classificacao { get; set; }

        // Operação 
        [JsonProperty("pr4")]
        public short Operacao { get; set; }

        // OrigemDestino 
        [JsonProperty("pr5")]
        public short OrigemDestino { get; set; }
    }
}
