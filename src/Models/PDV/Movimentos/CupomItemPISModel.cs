using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
  ///<summary>
  ///Informações de CUPOM.ITEM.PIS
  ///</summary>
  [DataContract(Name = "cupomitempis")]
  public class CupomItemPISModel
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
    ///PIS
    ///</summary>
    [JsonProperty("pr6")]
    public string PISId { get; set; } // PIS
    ///<summary>
    ///BASE_CALCULO
    ///</summary>
    [JsonProperty("pr7")]
    public decimal BaseCalculo { get; set; } // BASE_CALCULO
    ///<summary>
    ///ALIQUOTA_TIPO
    ///</summary>
    [JsonProperty("pr8")]
    public short AliquotaTipo { get; set; } // ALIQUOTA_TIPO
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
    ///SUBSTITUICAO_TRIBUTARIA_BASECALCULO
    ///</summary>
    [JsonProperty("pr11")]
    public decimal SubstituicaoTributariaBaseCalculo { get; set; } // SUBSTITUICAO_TRIBUTARIA_BASECALCULO
    ///<summary>
    ///SUBSTITUICAO_TRIBUTARIA_ALIQUOTATIPO
    ///</summary>
    [JsonProperty("pr12")]
    public short SubstituicaoTributariaAliquotaTipo { get; set; } // SUBSTITUICAO_TRIBUTARIA_ALIQUOTATIPO
    ///<summary>
    ///SUBSTITUICAO_TRIBUTARIA_ALIQUOTA
    ///</summary>
    [JsonProperty("pr13")]
    public decimal SubstituicaoTributariaAliquota { get; set; } // SUBSTITUICAO_TRIBUTARIA_ALIQUOTA
    ///<summary>
    ///SUBSTITUICAO_TRIBUTARIA_VALOR
    ///</summary>
    [JsonProperty("pr14")]
    public decimal SubstituicaoTributariaValor { get; set; } // SUBSTITUICAO_TRIBUTARIA_VALOR
    ///<summary>
    ///NATUREZA_RECEITA_TABELA
    ///</summary>
    [JsonProperty("pr15")]
    public int? NaturezaReceitaTabelaId { get; set; } // NATUREZA_RECEITA_TABELA
    ///<summary>
    ///NATUREZA_RECEITA_CODIGO
    ///</summary>
    [JsonProperty("pr16")]
    public string NaturezaReceitaCodigoId { get; set; } // NATUREZA_RECEITA_CODIGO
    ///<summary>
    ///VALOR_FISCAL
    ///</summary>
    [JsonProperty("pr17")]
    public decimal ValorFiscal { get; set; } // VALOR_FISCAL
  }
}
