/*
 * Wraps one ComunicacaoModel under the "comunicacao" key, so the JSON is an object with that
 * single property.
 */
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Processos;
using WelleNix.Ferramentas.Extensoes;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    [DataContract(Name = "comunicacaobase")]
    public class ComunicacaoBaseModel
    {
        [JsonProperty(PropertyName = "comunicacao")]
        public ComunicacaoModel Comunicacao { get; set; }
    }
}
