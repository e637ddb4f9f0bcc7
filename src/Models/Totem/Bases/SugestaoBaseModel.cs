/*
 * Sends one EmpresaPDV record with the SugestaoModel rows and their item, detail and PDV rows in a
 * single JSON object. Those rows point back to a SugestaoModel row through SugestaoId.
 */
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Cadastros;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Bases
{
    [DataContract (Name = "sugestaobase")]
    public class SugestaoBaseModel
    {

        [JsonProperty("empresapdv")]
        public EmpresaPDVModel EmpresaPDV {get;set;}

        [JsonProperty("sugestoes")]
        public IList<SugestaoModel> Sugestoes { get; set; }

        /// <summary>
        /// Each SugestaoItemModel row names a product by ProdutoId plus a string UnidadeId.
        /// </summary>
        [JsonProperty("sugestaoitens")]
        public IList<SugestaoItemModel> SugestaoItens { get; set; }

        [JsonProperty("sugestaodetalhes")]
        public IList<SugestaoDetalheModel> SugestaoDetalhes { get; set; }

        [JsonProperty("sugestaopdvs")]
        public IList<SugestaoPDVModel> SugestaoPDVs { get; set; }
    }
}
