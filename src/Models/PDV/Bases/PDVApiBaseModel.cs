/*
 * Maps three strings, one short value and one nested PDVApiModel to JSON keys through
 * Newtonsoft.Json attributes.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    #region Bases

    [DataContract(Name = "pdvapibase")]
    public class PDVApiBaseModel
    {
        [JsonProperty("appsigla")] public string AppSigla { get; set; }
        [JsonProperty("appnome")] public string AppNome { get; set; }
        [JsonProperty("appversao")] public string AppVersao { get; set; }
        /// <summary>
        /// A missing key leaves 0 here, and a JSON number outside the short range makes
        /// deserialization throw.
        /// </summary>
        [JsonProperty("pacotecompleto")] public short PacoteCompleto { get; set; }
        [JsonProperty("pdv")] public PDVApiModel PDV { get; set; }
    }

    #endregion
}
