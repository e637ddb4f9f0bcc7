using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Cadastros
{
    /// <summary>
    /// Nome da tabela: listaexibicaopdv
    /// </summary>
    [DataContract (Name = "listaexibicaopdv")]
    public class ListaExibicaoPDVModel
    {
        /// <summary>
        /// Nome da coluna: listaexibicaoid
        /// </summary>
        [JsonProperty("pr1")]
        public int ListaExibicaoId { get; set; }

        /// <summary>
        /// Nome da coluna: empresaid
        /// </summary>
        [JsonProperty("pr2")]
        public int EmpresaId { get; set; }

        /// <summary>
        /// Nome da coluna: pdvid
        /// </summary>
        [JsonProperty("pr3")]
        public int PDVId { get; set; }
    }
}
