/*
 * Records a CargaDataHora for a CategoriaCargaId of a company PDV. CargaDataHora is nullable, so a
 * JSON null or a missing pr4 key leaves it without a value instead of failing.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    using Newtonsoft.Json;
    using System;
    using System.Runtime.Serialization;
    using WelleNix.Ferramentas.Extensoes;
    using System.Net.Http;
    using System.ComponentModel.DataAnnotations;

    [DataContract(Name = "empresapdvcarga")]
    public class EmpresaPDVCargaModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int PDVId { get; set; }

        [JsonProperty("pr3")]
        public int CategoriaCargaId { get; set; }

        [JsonProperty("pr4")]
        public DateTime? CargaDataHora { get; set; }

    }
}
