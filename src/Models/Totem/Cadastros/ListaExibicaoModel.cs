using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Cadastros
{
    /// <summary>
    /// Nome da tabela: listaexibicao
    /// </summary>
    [DataContract (Name = "listaexibicao")]
    public class ListaExibicaoModel
    {
        /// <summary>
        /// Nome da coluna: listaexibicaoid
        /// </summary>
        [JsonProperty("pr1")]
        public int ListaExibicaoId { get; set; }

        /// <summary>
        /// Nome da coluna: descricao
        /// </summary>
        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        /// <summary>
        /// Nome da coluna: listaexibicaotipo
        /// </summary>
        [JsonProperty("pr3")]
        public short ListaExibicaoTipo { get; set; }

        /// <summary>
        /// Nome da coluna: inativo
        /// </summary>
        [JsonProperty("pr4")]
        public short Inativo { get; set; }

        /// <summary>
        /// Nome da coluna: tempoleituraitem
        /// </summary>
        [JsonProperty("pr5")]
        public int TempoLeituraItem { get; set; }
    }
}
