/*
 * Carries the opening data of a coupon as a flat object: its identifying fields, the opening and
 * event times, the consumer, operation, messages, seller, intermediary and carrier. Json.NET reads
 * and writes it under the short keys pr1 to pr26 rather than the property names. A C# property can
 * be renamed freely, but changing a key string breaks any JSON already written with the old key.
 * Because the class carries DataContract, Json.NET switches to opt-in mode and includes only
 * members marked JsonProperty or DataMember, so a new property without one is silently left out.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{    
    [DataContract(Name = "cupominicio")]
    public class CupomInicioModel
    {
        #region Construtores
        public CupomInicioModel()
        {
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// Company, coupon date, PDV and coupon number take pr1 to pr4 here and in the partnership,
        /// slip and item models too.
        /// </summary>
        [JsonProperty("pr1")]
        public int EmpresaId { get; set; }

        [JsonProperty("pr2")]
        public DateTime DataCupomId { get; set; }

        [JsonProperty("pr3")]
        public int PDVId { get; set; }

        [JsonProperty("pr4")]
        public int CupomId { get; set; }

        [JsonProperty("pr5")]
        public DateTime DataAbertura { get; set; }

        [JsonProperty("pr6")]
        public int AberturaId { get; set; }

        [JsonProperty("pr7")]
        public int OpcaoId { get; set; }

        [JsonProperty("pr8")]
        public DateTime DataHora { get; set; }

        /// <summary>
        /// Int16 fields cannot hold a JSON number outside −32768 to 32767; such input fails during
        /// deserialization.
        /// </summary>
        [JsonProperty("pr9")]
        public Int16 Enquadramento { get; set; }

        /// <summary>
        /// Nullable, so an absent key or a JSON null leaves it null. The non-nullable ints here
        /// become 0 when absent and fail on an explicit null.
        /// </summary>
        [JsonProperty("pr10")]
        public int? ConsumidorMovimentadorId { get; set; }

        [JsonProperty("pr11")]
        public Int16 TipoPessoa { get; set; }

        /// <summary>
        /// Strings default to null, not an empty string, when their key is absent.
        /// </summary>
        [JsonProperty("pr12")]
        public string ConsumidorNome { get; set; }

        [JsonProperty("pr13")]
        public string ConsumidorDocumento { get; set; }

        [JsonProperty("pr14")]
        public string ConsumidorFone { get; set; }

        [JsonProperty("pr15")]
        public string DestinoUFId { get; set; }

        [JsonProperty("pr16")]
        public int OperacaoId { get; set; }

        [JsonProperty("pr17")]
        public string MensagemImpostoIncidente { get; set; }

        [JsonProperty("pr18")]
        public string MensagemContribuinte { get; set; }

        [JsonProperty("pr19")]
        public string MensagemFisco { get; set; }

        [JsonProperty("pr20")]
        public int? VendedorMovimentadorId { get; set; }

        [JsonProperty("pr21")]
        public int? IntermediadorId { get; set; }

        [JsonProperty("pr22")]
        public string Versao { get; set; }

        [JsonProperty("pr23")]
        public Int16 TipoIntermediador { get; set; }

        [JsonProperty("pr24")]
        public string IntermediadorReferencia { get; set; }

        [JsonProperty("pr25")]
        public int? TransportadorMovimentadorId { get; set; }

        [JsonProperty("pr26")]
        public string Observacao { get; set; }
        #endregion
    }
}
