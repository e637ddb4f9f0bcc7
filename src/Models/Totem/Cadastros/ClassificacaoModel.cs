using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Cadastros
{
    /// <summary>
    /// Nome da tabela: classificacao
    /// </summary>
    [DataContract (Name = "classificacao")]
    public class ClassificacaoModel
    {
        /// <summary>
        /// Nome da coluna: classificacaoid
        /// </summary>
        [JsonProperty("pr1")]
        public int ClassificacaoId { get; set; }

        /// <summary>
        /// Nome da coluna: descricao
        /// </summary>
        [JsonProperty("pr2")]
        public string Descricao { get; set; }
    }
}
