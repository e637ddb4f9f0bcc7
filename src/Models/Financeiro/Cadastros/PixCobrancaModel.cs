/*
 * Holds one Pix charge setting as an id, a description and a short inactive flag; its receiving
 * accounts arrive as PixCobrancaContaModel rows with the same id.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros
{
    /// <summary>
    /// Pix charge setting.
    /// </summary>
    [DataContract(Name = "pixcobranca")]
    public class PixCobrancaModel
    {
        [JsonProperty("pr1")]
        public int PixCobrancaId { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
