/*
 * Links an ExcecaoTipoId to an ExcecaoId from NCMICMSExcecaoModel, both as ints, one pair per
 * instance.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmicmsexcecaotipoexcecao")]
    public class NCMICMSExcecaoTipoExcecaoModel
    {
        [JsonProperty("pr1")]
        public int ExcecaoTipoId { get; set; }
        [JsonProperty("pr2")]
        public int ExcecaoId { get; set; }
    }
}
