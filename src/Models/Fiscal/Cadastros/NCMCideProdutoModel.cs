/*
 * Holds the same CIDE fields as NCMCideModel, scoped to one EmpresaId and ProdutoId pair. Those
 * two ids take keys pr1 and pr2, which moves every shared field two keys higher than in
 * NCMCideModel, so the JSON of one model does not map onto the other.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmcideproduto")]
    public class NCMCideProdutoModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }
        [JsonProperty("pr2")]
        public int ProdutoId { get; set; }
        [JsonProperty("pr3")]
        public string NCMId { get; set; }
        [JsonProperty("pr4")]
        public string NCMEx { get; set; }
        [JsonProperty("pr5")]
        public short Enquadramento { get; set; }
        [JsonProperty("pr6")]
        public decimal Aliquota { get; set; }
        [JsonProperty("pr7")]
        public string Embasamento { get; set; }
        [JsonProperty("pr8")]
        public string ReferenciaAuditoria { get; set; }
        [JsonProperty("pr9")]
        public short Auditar { get; set; }
    }
}
