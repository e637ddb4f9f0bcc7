using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Cadastros
{
    /// <summary>
    /// Nome da tabela: receitadetalhe
    /// </summary>
    [DataContract (Name = "receitadetalhe")]
    public class ReceitaDetalheModel
    {
        /// <summary>
        /// Nome da coluna: receitaid
        /// </summary>
        [JsonProperty("pr1")]
        public int ReceitaId { get; set; }

        /// <summary>
        /// Nome da coluna: ingrediente
        /// </summary>
        [JsonProperty("pr2")]
        public string Ingrediente { get; set; }

        /// <summary>
        /// Nome da coluna: modofazer
        /// </summary>
        [JsonProperty("pr3")]
        public string ModoFazer { get; set; }

        /// <summary>
        /// Nome da coluna: informacao
        /// </summary>
        [JsonProperty("pr4")]
        public string Informacao { get; set; }

        /// <summary>
        /// Nome da coluna: imagem
        /// </summary>
        [JsonProperty("pr5")]
        public byte[] Imagem { get; set; }
    }
}
