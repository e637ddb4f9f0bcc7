using Newtonsoft.Json;
using System.Runtime.Serialization;
using System;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Cadastros
{
    /// <summary>
    /// Nome da tabela: receita
    /// </summary>
    [DataContract (Name = "receita")]
    public class ReceitaModel
    {
        /// <summary>
        /// Nome da coluna: receitaid
        /// </summary>
        [JsonProperty("pr1")]
        public int ReceitaId { get; set; }

        /// <summary>
        /// Nome da coluna: descricao
        /// </summary>
        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        /// <summary>
        /// Nome da coluna: classificacaoid
        /// </summary>
        [JsonProperty("pr3")]
        public int ClassificacaoId { get; set; }

        /// <summary>
        /// Nome da coluna: ocasiaoid
        /// </summary>
        [JsonProperty("pr4")]
        public int OcasiaoId { get; set; }

        /// <summary>
        /// Nome da coluna: rendimento
        /// </summary>
        [JsonProperty("pr5")]
        public string Rendimento { get; set; }

        /// <summary>
        /// Nome da coluna: tempo
        /// </summary>
        [JsonProperty("pr6")]
        public TimeSpan Tempo { get; set; }

        /// <summary>
        /// Nome da coluna: nivel
        /// </summary>
        [JsonProperty("pr7")]
        public short Nivel { get; set; }

        /// <summary>
        /// Nome da coluna: inativo
        /// </summary>
        [JsonProperty("pr8")]
        public short Inativo { get; set; }
    }
}
