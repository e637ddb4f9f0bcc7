/*
 * Lists one limit type. Its short code under pr1 is the value that CartaoLimiteModel and
 * LimiteCreditoModel carry in their LimiteCreditoTipo field.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// Type of credit limit.
    /// </summary>
    [DataContract(Name = "limitecreditotipo")]
    public class LimiteCreditoTipoModel
    {
        [JsonProperty("pr1")]
        public short LimiteCreditoTipo { get; set; }

        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        [JsonProperty("pr3")]
        public short Inativo { get; set; }
    }
}
