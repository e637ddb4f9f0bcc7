using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
  ///<summary>
  ///Informações de CUPOM.ITEM.ICMS.SUBSTITUICAO.TRIBUTARIA
  ///</summary>
  [DataContract(Name = "cupomitemicmssubstituicaotributaria")]
  public class CupomItemICMSSubstituicaoTributariaModel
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
    ///BASE_CALCULO_TIPO
    ///</summary>
    [JsonProperty("pr6")]
    public short BaseCalculoTipo { get; set; } // BASE_CALCULO_TIPO
    ///<summary>
    ///BASE_CALCULO_APLICADA
    ///</summary>
    [JsonProperty("pr7")]
    public decimal BaseCalculoAplicada { get; set; } // BASE_CALCULO_APLICADA
    ///<summary>
    ///BASE_CALCULO
    ///</summary>
    [JsonProperty("pr8")]
    public decimal BaseCalculo { get; set; } // BASE_CALCULO
    ///<summary>
    ///ALIQUOTA
    ///</summary>
    [JsonProperty("pr9")]
    public decimal Aliquota { get; set; } // ALIQUOTA
    ///<summary>
    ///VALOR
    ///</summary>
    [JsonProperty("pr10")]
    public decimal Valor { get; set; } // VALOR
    ///<summary>
    ///BASE_CALCULO_FUNDO_COMBATE_POBREZA
    ///</summary>
    [JsonProperty("pr11")]
    public decimal BaseCalculoFundoCombatePobreza { get; set; } // BASE_CALCULO_FUNDO_COMBATE_POBREZA
    ///<summary>
    ///ALIQUOTA_FUNDO_COMBATE_POBREZA
    ///</summary>
    [JsonProperty("pr12")]
    public decimal AliquotaFundoCombatePobreza { get; set; } // ALIQUOTA_FUNDO_COMBATE_POBREZA
    ///<summary>
    ///VALOR_FUNDO_COMBATE_POBREZA
    ///</summary>
    [JsonProperty("pr13")]
    public decimal ValorFundoCombatePobreza { get; set; } // VALOR_FUNDO_COMBATE_POBREZA
    ///<summary>
    ///VALOR_FISCAL
    ///</summary>
    [JsonProperty("pr14")]
    public decimal ValorFiscal { get; set; } // VALOR_FISCAL
    ///<summary>
    ///MARGEM_VALOR_AGREGADO
    ///</summary>
    [JsonProperty("pr15")]
    public decimal MargemValorAgregado { get; set; } // MARGEM_VALOR_AGREGADO
  }
}
