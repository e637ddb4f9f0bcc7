/*
 * Pairs an EmpresaId with an ObservacaoFiscalId and carries an Observacao text for that pair,
 * serialized under keys pr1 to pr3.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    [DataContract(Name = "observacaofiscalempresa")]
    public class ObservacaoFiscalEmpresaModel
    {
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public int ObservacaoFiscalId { get; set; }

        [JsonProperty("pr3")]
        public string Observacao {get; set; }
    }
}
