/*
 * Carries the same ICMS tax-substitution fields as NCMICMSSubstituicaoTributariaModel, but scoped
 * to one EmpresaId and ProdutoId. Those two take pr1 and pr2 and push every shared key two numbers
 * up. Json.NET serializes the class only through its JsonProperty names.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "ncmicmssubstituicaotributariaproduto")]
    public class NCMICMSSubstituicaoTributariaProdutoModel
    {
        // Chaves primária e estrangeira

        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int ProdutoId { get; set; }

        [JsonProperty("pr3")]
        public string NCMId { get; set; }

        [JsonProperty("pr4")]
        public string NCMEx { get; set; }

        /// <summary>
        /// Enquadramento is pr5 here, pr3 in the NCM-level model and pr4 in the exception model, so
        /// the same key means different fields across the three classes.
        /// </summary>
        [JsonProperty("pr5")]
        public short Enquadramento { get; set; }

        [JsonProperty("pr6")]
        public string OrigemUFId { get; set; }

        [JsonProperty("pr7")]
        public string DestinoUFId { get; set; }

        [JsonProperty("pr8")]
        public string CestId { get; set; }
     
        // Campos de dados

        [JsonProperty("pr9")]
        public short TipoBaseCalculo { get; set; }

        [JsonProperty("pr10")]
        public decimal BaseCalculo { get; set; }

        [JsonProperty("pr11")]
        public decimal Aliquota { get; set; }

        [JsonProperty("pr12")]
        public decimal AliquotaFundoCombatePobreza { get; set; }

        [JsonProperty("pr13")]
        public decimal MargemValorAgregado { get; set; }

        [JsonProperty("pr14")]
        public string Embasamento { get; set; }

        [JsonProperty("pr15")]
        public string ReferenciaAuditoria { get; set; }

        [JsonProperty("pr16")]
        public short Auditar { get; set; }
    }
}
