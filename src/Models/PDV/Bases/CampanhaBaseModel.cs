using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    /// <summary>
    /// campanhabase
    /// </summary>
    [DataContract(Name = "campanhabase")]
    public class CampanhaBaseModel
    {
        /// <summary>
        /// campanhas
        /// </summary>
        [JsonProperty("campanhas")]
        public IList<CampanhaModel> Campanhas { get; set; }

        /// <summary>
        /// campanhaPDVs
        /// </summary>
        [JsonProperty("campanhapdvs")]
        public IList<CampanhaPDVModel> CampanhaPDVs { get; set; }

        /// <summary>
        /// campanhaDatas
        /// </summary>
        [JsonProperty("campanhadatas")]
        public IList<CampanhaDataModel> CampanhaDatas { get; set; }

        /// <summary>
        /// campanhaDiaSemanas
        /// </summary>
        [JsonProperty("campanhadiasemanas")]
        public IList<CampanhaDiaSemanaModel> CampanhaDiaSemanas { get; set; }

        /// <summary>
        /// campanhaGaleriaImagems
        /// </summary>
        [JsonProperty("campanhagaleriaimagens")]
        public IList<CampanhaGaleriaImagemModel> CampanhaGaleriaImagens { get; set; }

    }
}
