/*
 * Holds, per NCM and NCMEx, four rates split into import, national, state and municipal, together
 * with a Fonte text and creation and change timestamps, exchanged under keys pr1 to pr9.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmtributacao")]
    public class NCMTributacaoModel
    {
        // Chaves primária e estrangeira

        [JsonProperty("pr1")]
        public string NCMId { get; set; }

        [JsonProperty("pr2")]
        public string NCMEx { get; set; }

        // Campos de dados

        [JsonProperty("pr3")]
        public decimal AliquotaImportacao { get; set; }

        [JsonProperty("pr4")]
        public decimal AliquotaNacional { get; set; }

        [JsonProperty("pr5")]
        public decimal AliquotaEstadual { get; set; }

        [JsonProperty("pr6")]
        public decimal AliquotaMunicipal { get; set; }

        [JsonProperty("pr7")]
        public string Fonte { get; set; }

        /// <summary>
        /// DateTime is not nullable, so an absent pr8 or pr9 leaves DateTime.MinValue rather than
        /// null.
        /// </summary>
        [JsonProperty("pr8")]
        public DateTime DataCadastro { get; set; }

        [JsonProperty("pr9")]
        public DateTime DataAlteracao { get; set; }
    }
}
