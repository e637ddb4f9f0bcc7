/*
 * Short-key twin of PessoaTelefoneApiModel, mapping PessoaId, TelefoneId, Numero and Tipo to pr1
 * through pr4; because Numero stays a string, leading zeros survive.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoatelefone")]
    public class PessoaTelefoneModel
    {
        [JsonProperty("pr1")]
        public int PessoaId { get; set; }

        [JsonProperty("pr2")]
        public int TelefoneId { get; set; }

        [JsonProperty("pr3")]
        public string Numero { get; set; }

        [JsonProperty("pr4")]
        public short Tipo { get; set; }
    }
}
