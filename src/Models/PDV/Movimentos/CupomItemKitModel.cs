using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
  ///<summary>
  ///Informações de CUPOM.ITEM.KIT
  ///</summary>
  [DataContract(Name = "cupomitemkit")]
  public class CupomItemKitModel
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
    ///KIT_ITEM
    ///</summary>
    [JsonProperty("pr5")]
    public int KitItemId { get; set; } // KIT_ITEM
    ///<summary>
    ///PRODUTO
    ///</summary>
    [JsonProperty("pr6")]
    public int ProdutoId { get; set; } // PRODUTO
    ///<summary>
    ///UNIDADE
    ///</summary>
    [JsonProperty("pr7")]
    public string UnidadeId { get; set; } // UNIDADE
    ///<summary>
    ///QUANTIDADE
    ///</summary>
    [JsonProperty("pr8")]
    public decimal Quantidade { get; set; } // QUANTIDADE
  }
}
