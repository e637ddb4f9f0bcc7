using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
  ///<summary>
  ///Informações de FLUXO_ITEM
  ///</summary>
  [DataContract(Name = "fluxoitem")]
  public class FluxoItemModel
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
    ///CUPOM
    ///</summary>
    [JsonProperty("pr6")]
    public int CupomId { get; set; } // CUPOM
    ///<summary>
    ///DATA_CUPOM
    ///</summary>
    [JsonProperty("pr7")]
    public DateTime DataCupomId { get; set; } // DATA_CUPOM
    ///<summary>
    ///ITEM
    ///</summary>
    [JsonProperty("pr8")]
    public int ItemId { get; set; } // ITEM
    ///<summary>
    ///QUANTIDADE
    ///</summary>
    [JsonProperty("pr9")]
    public decimal Quantidade { get; set; } // QUANTIDADE
    ///<summary>
    ///VALOR_UNITARIO
    ///</summary>
    [JsonProperty("pr10")]
    public decimal ValorUnitario { get; set; } // VALOR_UNITARIO
    ///<summary>
    ///VALOR_TOTAL
    ///</summary>
    [JsonProperty("pr11")]
    public decimal ValorTotal { get; set; } // VALOR_TOTAL
  }
}
