using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
  ///<summary>
  ///Informações de CUPOM.ITEM.IPI
  ///</summary>
  [DataContract(Name = "cupomitemipi")]
  public class CupomItemIPIModel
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
    ///IPI
    ///</summary>
    [JsonProperty("pr6")]
    public string IPIId { get; set; } // IPI
    ///<summary>
    ///IPI_ENQUADRAMENTO
    ///</summary>
    [JsonProperty("pr7")]
    public int IPIEnquadramentoId { get; set; } // IPI_ENQUADRAMENTO
    ///<summary>
    ///BASE_CALCULO
    ///</summary>
    [JsonProperty("pr8")]
    public decimal BaseCalculo { get; set; } // BASE_CALCULO
    ///<summary>
    ///ALIQUOTA_TIPO
    ///</summary>
    [JsonProperty("pr9")]
    public short AliquotaTipo { get; set; } // ALIQUOTA_TIPO
    ///<summary>
    ///ALIQUOTA
    ///</summary>
    [JsonProperty("pr10")]
    public decimal Aliquota { get; set; } // ALIQUOTA
    ///<summary>
    ///VALOR
    ///</summary>
    [JsonProperty("pr11")]
    public decimal Valor { get; set; } // VALOR
    ///<summary>
    ///IPI_SELO
    ///</summary>
    [JsonProperty("pr12")]
    public int? IPISeloId { get; set; } // IPI_SELO
    ///<summary>
    ///QUANTIDADE_IPI_SELO
    ///</summary>
    [JsonProperty("pr13")]
    public int? QuantidadeIPISelo { get; set; } // QUANTIDADE_IPI_SELO
    ///<summary>
    ///VALOR_FISCAL
    ///</summary>
    [JsonProperty("pr14")]
    public decimal ValorFiscal { get; set; } // VALOR_FISCAL
  }
}
