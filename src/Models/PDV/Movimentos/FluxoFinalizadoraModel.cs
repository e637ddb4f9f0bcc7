using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
  ///<summary>
  ///Informações de FLUXO_FINALIZADORA
  ///</summary>
  [DataContract(Name = "fluxofinalizadora")]
  public class FluxoFinalizadoraModel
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
    ///FLUXO_FINALIZADORA
    ///</summary>
    [JsonProperty("pr6")]
    public int FluxoFinalizadoraId { get; set; } // FLUXO_FINALIZADORA
    ///<summary>
    ///FINALIZADORA
    ///</summary>
    [JsonProperty("pr7")]
    public int FinalizadoraId { get; set; } // FINALIZADORA
    ///<summary>
    ///QUANTIDADE
    ///</summary>
    [JsonProperty("pr8")]
    public int? Quantidade { get; set; } // QUANTIDADE
    ///<summary>
    ///CEDULA
    ///</summary>
    [JsonProperty("pr9")]
    public decimal? Cedula { get; set; } // CEDULA
    ///<summary>
    ///VALOR
    ///</summary>
    [JsonProperty("pr10")]
    public decimal Valor { get; set; } // VALOR
  }
}
