using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
  ///<summary>
  ///Informações de CUPOM.ITEM
  ///</summary>
  [DataContract(Name = "cupomitem")]
  public class CupomItemModel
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
    ///REFERENCIA
    ///</summary>
    [JsonProperty("pr6")]
    public string Referencia { get; set; } // REFERENCIA
    ///<summary>
    ///PRODUTO
    ///</summary>
    [JsonProperty("pr7")]
    public int ProdutoId { get; set; } // PRODUTO
    ///<summary>
    ///UNIDADE
    ///</summary>
    [JsonProperty("pr8")]
    public string UnidadeId { get; set; } // UNIDADE
    ///<summary>
    ///QUANTIDADE
    ///</summary>
    [JsonProperty("pr9")]
    public decimal Quantidade { get; set; } // QUANTIDADE
    ///<summary>
    ///VALOR_ACRESCIMO
    ///</summary>
    [JsonProperty("pr10")]
    public decimal ValorAcrescimo { get; set; } // VALOR_ACRESCIMO
    ///<summary>
    ///VALOR_DESCONTO
    ///</summary>
    [JsonProperty("pr11")]
    public decimal ValorDesconto { get; set; } // VALOR_DESCONTO
    ///<summary>
    ///VALOR_UNITARIO
    ///</summary>
    [JsonProperty("pr12")]
    public decimal ValorUnitario { get; set; } // VALOR_UNITARIO
    ///<summary>
    ///VALOR_UNITARIO_LIQUIDO
    ///</summary>
    [JsonProperty("pr13")]
    public decimal ValorUnitarioLiquido { get; set; } // VALOR_UNITARIO_LIQUIDO
    ///<summary>
    ///VALOR_RATEIO
    ///</summary>
    [JsonProperty("pr14")]
    public decimal ValorRateio { get; set; } // VALOR_RATEIO
    ///<summary>
    ///VALOR_TOTAL
    ///</summary>
    [JsonProperty("pr15")]
    public decimal ValorTotal { get; set; } // VALOR_TOTAL
    ///<summary>
    ///DATA_HORA
    ///</summary>
    [JsonProperty("pr16")]
    public DateTime DataHora { get; set; } // DATA_HORA
    ///<summary>
    ///CFOP
    ///</summary>
    [JsonProperty("pr17")]
    public string CFOPId { get; set; } // CFOP
    ///<summary>
    ///CANCELADO
    ///</summary>
    [JsonProperty("pr18")]
    public short Cancelado { get; set; } // CANCELADO
    ///<summary>
    ///KIT_ITEM
    ///</summary>
    [JsonProperty("pr19")]
    public int? KitItemId { get; set; } // KIT_ITEM
    ///<summary>
    ///REFERENCIA_TIPO
    ///</summary>
    [JsonProperty("pr20")]
    public short ReferenciaTipo { get; set; } // REFERENCIA_TIPO
    ///<summary>
    ///ICMS_TIPO
    ///</summary>
    [JsonProperty("pr21")]
    public short ICMSTipo { get; set; } // ICMS_TIPO
    ///<summary>
    ///VALOR_ACRESCIMO_FINALIZADORA
    ///</summary>
    [JsonProperty("pr22")]
    public decimal ValorAcrescimoFinalizadora { get; set; } // VALOR_ACRESCIMO_FINALIZADORA
    ///<summary>
    ///VALOR_DESCONTO_FINALIZADORA
    ///</summary>
    [JsonProperty("pr23")]
    public decimal ValorDescontoFinalizadora { get; set; } // VALOR_DESCONTO_FINALIZADORA
    ///<summary>
    ///VALOR_FRETE
    ///</summary>
    [JsonProperty("pr24")]
    public decimal ValorFrete { get; set; } // VALOR_FRETE
    ///<summary>
    ///VALOR_SEGURO
    ///</summary>
    [JsonProperty("pr25")]
    public decimal ValorSeguro { get; set; } // VALOR_SEGURO
    ///<summary>
    ///QUANTIDADE_FRACIONADA
    ///</summary>
    [JsonProperty("pr26")]
    public decimal QuantidadeFracionada { get; set; } // QUANTIDADE_FRACIONADA
    ///<summary>
    ///VALOR_IMPOSTO_INCIDENTE_FEDERAL
    ///</summary>
    [JsonProperty("pr27")]
    public decimal? ValorImpostoIncidenteFederal { get; set; } // VALOR_IMPOSTO_INCIDENTE_FEDERAL
    ///<summary>
    ///VALOR_IMPOSTO_INCIDENTE_ESTADUAL
    ///</summary>
    [JsonProperty("pr28")]
    public decimal? ValorImpostoIncidenteEstadual { get; set; } // VALOR_IMPOSTO_INCIDENTE_ESTADUAL
    ///<summary>
    ///VALOR_IMPOSTO_INCIDENTE_MUNICIPAL
    ///</summary>
    [JsonProperty("pr29")]
    public decimal? ValorImpostoIncidenteMunicipal { get; set; } // VALOR_IMPOSTO_INCIDENTE_MUNICIPAL
    ///<summary>
    ///VALOR_IMPOSTO_INCIDENTE_IMPORTACAO
    ///</summary>
    [JsonProperty("pr30")]
    public decimal? ValorImpostoIncidenteImportacao { get; set; } // VALOR_IMPOSTO_INCIDENTE_IMPORTACAO
    ///<summary>
    ///VENDEDOR_MOVIMENTADOR
    ///</summary>
    [JsonProperty("pr31")]
    public int? VendedorMovimentadorId { get; set; } // VENDEDOR_MOVIMENTADOR
    ///<summary>
    ///PEDIDO_PDV
    ///</summary>
    [JsonProperty("pr32")]
    public long? PedidoPDVId { get; set; } // PEDIDO_PDV
    ///<summary>
    ///AGRUPADOR
    ///</summary>
    [JsonProperty("pr33")]
    public int? AgrupadorId { get; set; } // AGRUPADOR
    ///<summary>
    ///PRECO_TIPO
    ///</summary>
    [JsonProperty("pr34")]
    public short PrecoTipo { get; set; } // PRECO_TIPO
    ///<summary>
    ///CANCELADO_MOTIVO
    ///</summary>
    [JsonProperty("pr35")]
    public int? CanceladoMotivoId { get; set; } // CANCELADO_MOTIVO
    ///<summary>
    ///PERMITIR_DESCONTO
    ///</summary>
    [JsonProperty("pr36")]
    public short PermitirDesconto { get; set; } // PERMITIR_DESCONTO
    ///<summary>
    ///NCM
    ///</summary>
    [JsonProperty("pr37")]
    public string NCMId { get; set; } // NCM
    ///<summary>
    ///NCM_EX
    ///</summary>
    [JsonProperty("pr38")]
    public string NCMEx { get; set; } // NCM_EX
    ///<summary>
    ///CEST
    ///</summary>
    [JsonProperty("pr39")]
    public string CestId { get; set; } // CEST
    ///<summary>
    ///REFERENCIA_QUANTIDADE
    ///</summary>
    [JsonProperty("pr40")]
    public decimal ReferenciaQuantidade { get; set; } // REFERENCIA_QUANTIDADE
    ///<summary>
    ///BIN
    ///</summary>
    [JsonProperty("pr41")]
    public int? Bin { get; set; } // BIN
    ///<summary>
    ///VALOR_UNITARIO_PERMANENTE
    ///</summary>
    [JsonProperty("pr42")]
    public short ValorUnitarioPermanente { get; set; } // VALOR_UNITARIO_PERMANENTE
  }
}
