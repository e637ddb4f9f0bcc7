/*
 * Holds one Excecao type keyed by ExcecaoTipoId. Its TipoExcecao short sits beside a
 * ValorTipoExcecao string, so the value travels as text whatever the type.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmicmsexcecaotipo")]
    public class NCMICMSExcecaoTipoModel
    {
        [JsonProperty("pr1")]
        public int ExcecaoTipoId { get; set; }
        [JsonProperty("pr2")]
        public string Descricao { get; set; }
        [JsonProperty("pr3")]
        public short TipoExcecao { get; set; }
        [JsonProperty("pr4")]
        public string ValorTipoExcecao { get; set; }
    }
}
