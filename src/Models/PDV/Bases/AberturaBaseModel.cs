using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    /// <summary>
    /// aberturabase
    /// </summary>
    [DataContract(Name = "aberturabase")]
    public class AberturaBaseModel
    {
        /// <summary>
        /// turnocaixa
        /// </summary>
        [JsonProperty("abertura")]
        public AberturaModel Abertura { get; set; }

        /// <summary>
        /// aberturaautorizacao
        /// </summary>
        [JsonProperty("aberturaautorizacoes")]
        public IList<AberturaAutorizaModel> AberturaAutorizacoes { get; set; }

    }
}
