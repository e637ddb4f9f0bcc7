using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Cadastros
{
    /// <summary>
    /// Nome da tabela: ocasiao
    /// </summary>
    [DataContract (Name = "ocasiao")]
    public class OcasiaoModel
    {
        /// <summary>
        /// Nome da coluna: ocasiaoid
        /// </summary>
        [JsonProperty("pr1")]
        public int OcasiaoId { get; set; }

        /// <summary>
        /// Nome da coluna: descricao
        /// </summary>
        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        /// <summary>
        /// Nome da coluna: imagem
        /// </summary>
        [JsonProperty("pr3")]
        public byte[] Imagem { get; set; }
    }
}
