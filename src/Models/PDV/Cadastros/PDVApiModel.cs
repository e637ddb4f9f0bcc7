using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros
{
    /// <summary>
    /// pdvapi
    /// </summary>
    [DataContract(Name = "pdvapi")]
    public class PDVApiModel
    {

        /// <summary>
        /// empresaid
        /// </summary>
        [JsonProperty("empresaid")]
        public int EmpresaId { get; set; }

        /// <summary>
        /// empresaiddescricao
        /// </summary>
        [JsonProperty("empresaiddescricao")]
        public string EmpresaIdDescricao { get; set; }

        /// <summary>
        /// tipopessoa
        /// </summary>
        [JsonProperty("tipopessoa")]
        public short TipoPessoa { get; set; }

        /// <summary>
        /// cnpj
        /// </summary>
        [JsonProperty("cnpj")]
        public string CNPJ { get; set; }

        /// <summary>
        /// cpf
        /// </summary>
        [JsonProperty("cpf")]
        public string CPF { get; set; }

        /// <summary>
        /// pdvid
        /// </summary>
        [JsonProperty("pdvid")]
        public int PDVId { get; set; }

        /// <summary>
        /// tipo
        /// </summary>
        [JsonProperty("tipo")]
        public short Tipo { get; set; }

        /// <summary>
        /// inativo
        /// </summary>
        [JsonProperty("inativo")]
        public short Inativo { get; set; }

        /// <summary>
        /// descricao
        /// </summary>
        [JsonProperty("descricao")]
        public string Descricao { get; set; }

    }
}
