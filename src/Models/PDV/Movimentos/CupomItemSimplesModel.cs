using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
  ///<summary>
  ///Informações de CUP.ITEM.SIMPLES
  ///</summary>
  [DataContract(Name = "cupitemsimples")]
  public class CupomItemSimplesModel
  {
    ///<summary>
    ///EMPRESA
    ///</summary>
    [JsonProperty("pr1")]
    public int EmpresaId { get; set; } // EMPRESA
    ///<summary>
    ///DATA_CUPOM
    ///</summary>
    [JsonProperty("pr2")]
    public DateTime DataCupomId { get; set; } // DATA_CUPOM
    ///<summary>
    ///PDV
    ///</summary>
    [JsonProperty("pr3")]
    public int PDVId { get; set; } // PDV
    ///<summary>
    ///CUPOM
    ///</summary>
    [JsonProperty("pr4")]
    public int CupomId { get; set; } // CUPOM
    ///<summary>
    ///ITEM
    ///</summary>
    [JsonProperty("pr5")]
    public int ItemId { get; set; } // ITEM
    ///<summary>
    ///SIMPLES
    ///</summary>
    [JsonProperty("pr6")]
    public string SimplesId { get; set; } // SIMPLES
    ///<summary>
    ///BASE_CALCULO
    ///</summary>
    [JsonProperty("pr7")]
    public decimal BaseCalculo { get; set; } // BASE_CALCULO
    ///<summary>
    ///ALIQUOTA
    ///</summary>
    [JsonProperty("pr8")]
    public decimal Aliquota { get; set; } // ALIQUOTA
    ///<summary>
    ///VALOR
    ///</summary>
    [JsonProperty("pr9")]
    public decimal Valor { get; set; } // VALOR
    ///<summary>
    ///BASE_CALCULO_CREDITO
    ///</summary>
    [JsonProperty("pr10")]
    public decimal BaseCalculoCredito { get; set; } // BASE_CALCULO_CREDITO
    ///<summary>
    ///ALIQUOTA_CREDITO
    ///</summary>
    [JsonProperty("pr11")]
    public decimal AliquotaCredito { get; set; } // ALIQUOTA_CREDITO
    ///<summary>
    ///VALOR_CREDITO
    ///</summary>
    [JsonProperty("pr12")]
    public decimal ValorCredito { get; set; } // VALOR_CREDITO
    ///<summary>
    ///VALOR_FISCAL
    ///</summary>
    [JsonProperty("pr13")]
    public decimal ValorFiscal { get; set; } // VALOR_FISCAL
  }
}
