using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// bin
    /// </summary>
    public class PromocaoPagueXLeveYBinModel
    {
        /// <summary>
        /// promocaoxyid
        /// </summary>
        [JsonProperty("pr1")]
        public int PromocaoXYId { get; set; }

        /// <summary>
        /// binid
        /// </summary>
        [JsonProperty("pr2")]
        public int BinId { get; set; }

    }
}
