/*
 * Links a RegiaoFiscalId to one UFId string, so a region with several states needs one instance
 * per state.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "regiaofiscaluf")]
    public class RegiaoFiscalUFModel
    {
        [JsonProperty("pr1")]
        public int RegiaoFiscalId { get; set; }

        [JsonProperty("pr2")]
        public string UFId { get; set; }
    }
}
