/*
 * Holds one Opcao string for a ParametroId and an EmpresaId, with a short Inativo, under JSON keys
 * pr1 to pr4.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros
{
    /// <summary>
    /// Opcao is pr3 here but pr4 in ParametroModel.
    /// </summary>
    [DataContract(Name = "parametroempresa")]
    public class ParametroEmpresaModel
    {
        // Empresa Id
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        // Parametro Id 
        [JsonProperty("pr2")]
        public int ParametroId { get; set; }

        // Opção 
        [JsonProperty("pr3")]
        public string Opcao { get; set; }

        // Inativo 
        [JsonProperty("pr4")]
        public short Inativo { get; set; }
    }
}
