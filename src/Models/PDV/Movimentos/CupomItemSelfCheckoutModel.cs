using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
  ///<summary>
  ///Informações de CUPOM.ITEM.SELFCHECKOUT
  ///</summary>
  [DataContract(Name = "cupomitemselfcheckout")]
  public class CupomItemSelfCheckoutModel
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
    ///PESO_BRUTO
    ///</summary>
    [JsonProperty("pr6")]
    public decimal PesoBruto { get; set; } // PESO_BRUTO
    ///<summary>
    ///PESO_PERCENTUAL_DIVERGENCIA
    ///</summary>
    [JsonProperty("pr7")]
    public decimal PesoPercentualDivergencia { get; set; } // PESO_PERCENTUAL_DIVERGENCIA
    ///<summary>
    ///PESO_CONFERENCIA
    ///</summary>
    [JsonProperty("pr8")]
    public bool PesoConferencia { get; set; } // PESO_CONFERENCIA
    ///<summary>
    ///PESO_DIVERGENCIA
    ///</summary>
    [JsonProperty("pr9")]
    public decimal PesoDivergencia { get; set; } // PESO_DIVERGENCIA
  }
}
