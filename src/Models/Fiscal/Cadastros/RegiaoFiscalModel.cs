/*
 * Names one fiscal region by an integer RegiaoFiscalId, with a description and an Inativo short,
 * serialized by Json.NET under pr1 to pr3.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "regiaofiscal")]
    public class RegiaoFiscalModel
    {
        [JsonProperty("pr1")]
        public int RegiaoFiscalId { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
