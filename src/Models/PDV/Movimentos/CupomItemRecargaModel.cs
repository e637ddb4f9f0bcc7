using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
  ///<summary>
  ///Informações de CUPOM.ITEM.RECARGA
  ///</summary>
  [DataContract(Name = "cupomitemrecarga")]
  public class CupomItemRecargaModel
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
    ///TIPO_RECARGA
    ///</summary>
    [JsonProperty("pr6")]
    public short TipoRecarga { get; set; } // TIPO_RECARGA
    ///<summary>
    ///RECARGA_REFERENCIA
    ///</summary>
    [JsonProperty("pr7")]
    public string RecargaReferencia { get; set; } // RECARGA_REFERENCIA
  }
}
