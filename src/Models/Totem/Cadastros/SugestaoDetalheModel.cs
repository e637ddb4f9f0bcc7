using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Cadastros
{
    /// <summary>
    /// Nome da tabela: sugestaodetalhe
    /// </summary>
    [DataContract (Name = "sugestaodetalhe")]
    public class SugestaoDetalheModel
    {
        /// <summary>
        /// Nome da coluna: sugestaoid
        /// </summary>
        [JsonProperty("pr1")]
        public int SugestaoId { get; set; }

        /// <summary>
        /// Nome da coluna: informacao
        /// </summary>
        [JsonProperty("pr2")]
        public string Informacao { get; set; }

        /// <summary>
        /// Nome da coluna: imagem
        /// </summary>
        [JsonProperty("pr3")]
        public byte[] Imagem { get; set; }
    }
}
