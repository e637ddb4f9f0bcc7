/*
 * Lists one NVE code by its string NVEId with a description and an Inativo short, serialized by
 * Json.NET under pr1 to pr3; NCMNVEModel carries a field of the same name.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "nve")]
    public class NVEModel
    {
        // Chaves primária e estrangeira

        [JsonProperty("pr1")]
        public string NVEId { get; set; }
      
        // Campos de dados

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
