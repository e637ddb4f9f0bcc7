/*
 * Has the same shape as the dated entry, but is keyed by a short CampanhaPDVDiaSemanaId instead of
 * a DateTime; Json.NET maps it through keys pr1 to pr6, so the keys, not the property names, must
 * match the other side.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "campanhadiasemana")]
    public class CampanhaDiaSemanaModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int PDVId { get; set; }

        [JsonProperty("pr3")]
        public int CampanhaPDVId { get; set; }

        [JsonProperty("pr4")]
        public short CampanhaPDVDiaSemanaId { get; set; }

        [JsonProperty("pr5")]
        public byte[] PlanoFundo { get; set; }

        [JsonProperty("pr6")]
        public string DiaCor { get; set; }

    }
}
