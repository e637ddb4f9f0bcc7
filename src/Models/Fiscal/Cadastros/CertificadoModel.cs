/*
 * Describes one certificado entry by CertificadoId, Descricao, a Vencimento date and two short
 * values, Tipo and Inativo, under JSON keys pr1 to pr5.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros
{
    /// <summary>
    /// Vencimento is a non-nullable DateTime, so an absent pr3 reads as DateTime.MinValue.
    /// </summary>
    [DataContract(Name = "certificado")]
    public class CertificadoModel
    {
        // CertificadoId 
        [JsonProperty("pr1")]
        public int CertificadoId { get; set; }

        // Descrição 
        [JsonProperty("pr2")]
        public string Descricao { get; set; }

        // Vencimento 
        [JsonProperty("pr3")]
        public DateTime Vencimento { get; set; }

        // Tipo 
        [JsonProperty("pr4")]
        public short Tipo { get; set; }

        // Inativo 
        [JsonProperty("pr5")]
        public short Inativo { get; set; }
    }
}
