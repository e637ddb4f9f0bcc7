/*
 * Bundles a date with PDV load records and product references from the stock registry models into
 * one JSON object.
 */
using System;
using System.Collections.Generic;
using WelleNix.Ferramentas.Extensoes;
using Newtonsoft.Json;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    /// <summary>
    /// The DataContract name drops "base", but that name does not affect the Json.NET keys.
    /// Json.NET uses the [JsonProperty] names.
    /// </summary>
    [DataContract(Name = "empresapdvcarga")]
    public class EmpresaPDVCargaBaseModel
    {
        /// <summary>
        /// A missing "data" key leaves DateTime.MinValue, since DateTime cannot be null.
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public DateTime Data { get; set; }

        [JsonProperty(PropertyName = "empresapdvcargas")]
        public IList<EmpresaPDVCargaModel> EmpresaPDVCargas { get; set; }

        [JsonProperty(PropertyName = "produtoreferencias")]
        public IList<ProdutoReferenciaModel> ProdutoReferencias { get; set; }
    }
}
