using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
  ///<summary>
  ///Informações de FLUXO
  ///</summary>
  [DataContract(Name = "fluxo")]
  public class FluxoModel
  {
    ///<summary>
    ///EMPRESA
    ///</summary>
    [JsonProperty("pr1")]
    public int EmpresaId { get; set; } // EMPRESA
    ///<summary>
    ///PDV
    ///</summary>
    [JsonProperty("pr2")]
    public int PDVId { get; set; } // PDV
    ///<summary>
    ///DATA_ABERTURA
    ///</summary>
    [JsonProperty("pr3")]
    public DateTime DataAbertura { get; set; } // DATA_ABERTURA
    ///<summary>
    ///ABERTURA
    ///</summary>
    [JsonProperty("pr4")]
    public int AberturaId { get; set; } // ABERTURA
    ///<summary>
    ///FLUXO
    ///</summary>
    [JsonProperty("pr5")]
    public int FluxoId { get; set; } // FLUXO
    ///<summary>
    ///TIPO_FLUXO
    ///</summary>
    [JsonProperty("pr6")]
    public short TipoFluxo { get; set; } // TIPO_FLUXO
    ///<summary>
    ///DATA_HORA
    ///</summary>
    [JsonProperty("pr7")]
    public DateTime DataHora { get; set; } // DATA_HORA
    ///<summary>
    ///NUMERO_LOTE
    ///</summary>
    [JsonProperty("pr8")]
    public string NumeroLote { get; set; } // NUMERO_LOTE
    ///<summary>
    ///VALOR
    ///</summary>
    [JsonProperty("pr9")]
    public decimal Valor { get; set; } // VALOR
    ///<summary>
    ///SITUACAO_TIPO
    ///</summary>
    [JsonProperty("pr10")]
    public short SituacaoTipo { get; set; } // SITUACAO_TIPO
    ///<summary>
    ///CANCELADO_MOTIVO
    ///</summary>
    [JsonProperty("pr11")]
    public int? CanceladoMotivoId { get; set; } // CANCELADO_MOTIVO
    ///<summary>
    ///OBSERVACAO
    ///</summary>
    [JsonProperty("pr12")]
    public string Observacao { get; set; } // OBSERVACAO
  }
}
