using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
  ///<summary>
  ///Informações de CUPOM.ITEM.TEF
  ///</summary>
  [DataContract(Name = "cupomitemtef")]
  public class CupomItemTEFModel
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
    ///COD_BANDEIRA
    ///</summary>
    [JsonProperty("pr6")]
    public short TipoBandeira { get; set; } // COD_BANDEIRA
    ///<summary>
    ///NUMERO_PARCELAS
    ///</summary>
    [JsonProperty("pr7")]
    public int? NumeroParcela { get; set; } // NUMERO_PARCELAS
    ///<summary>
    ///NSFUTURO
    ///</summary>
    [JsonProperty("pr8")]
    public string NumeroSequencialUnico { get; set; } // NSFUTURO
    ///<summary>
    ///AUTORIZACAO
    ///</summary>
    [JsonProperty("pr9")]
    public string Autorizacao { get; set; } // AUTORIZACAO
    ///<summary>
    ///COD_RESP_TEF
    ///</summary>
    [JsonProperty("pr10")]
    public int? CodigoResposta { get; set; } // COD_RESP_TEF
    ///<summary>
    ///CONFIRMACAO_DADOS
    ///</summary>
    [JsonProperty("pr11")]
    public string ConfirmacaoDados { get; set; } // CONFIRMACAO_DADOS
    ///<summary>
    ///COD_TRANSACAO
    ///</summary>
    [JsonProperty("pr12")]
    public string CodigoTransacao { get; set; } // COD_TRANSACAO
    ///<summary>
    ///TIPO_PARCELAMENTO
    ///</summary>
    [JsonProperty("pr13")]
    public string TipoParcelamento { get; set; } // TIPO_PARCELAMENTO
    ///<summary>
    ///REDE_AUTORIZADORA
    ///</summary>
    [JsonProperty("pr14")]
    public string RedeAutorizadora { get; set; } // REDE_AUTORIZADORA
    ///<summary>
    ///BANDEIRA
    ///</summary>
    [JsonProperty("pr15")]
    public string Bandeira { get; set; } // BANDEIRA
    ///<summary>
    ///NSTEF
    ///</summary>
    [JsonProperty("pr16")]
    public string NumeroSequencialUnicoSITEF { get; set; } // NSTEF
    ///<summary>
    ///NSREDE
    ///</summary>
    [JsonProperty("pr17")]
    public string NumeroSequencialUnicoHOST { get; set; } // NSREDE
    ///<summary>
    ///CODIGOAUTORIZACAO
    ///</summary>
    [JsonProperty("pr18")]
    public string CodigoAutorizacao { get; set; } // CODIGOAUTORIZACAO
    ///<summary>
    ///SLIP
    ///</summary>
    [JsonProperty("pr19")]
    public string Slip { get; set; } // SLIP
    ///<summary>
    ///SLIPPDV
    ///</summary>
    [JsonProperty("pr20")]
    public string SlipPDV { get; set; } // SLIPPDV
    ///<summary>
    ///INSTITUICAOADQUIRENTE
    ///</summary>
    [JsonProperty("pr21")]
    public string NomeInstituicao { get; set; } // INSTITUICAOADQUIRENTE
    ///<summary>
    ///MODALIDADEPAGAMENTO
    ///</summary>
    [JsonProperty("pr22")]
    public string ModalidadePagamento { get; set; } // MODALIDADEPAGAMENTO
    ///<summary>
    ///CODIGORETORNOTRANSACAO
    ///</summary>
    [JsonProperty("pr23")]
    public string CodigoRetornoTransacao { get; set; } // CODIGORETORNOTRANSACAO
    ///<summary>
    ///CODIGOAID
    ///</summary>
    [JsonProperty("pr24")]
    public string CodigoAid { get; set; } // CODIGOAID
    ///<summary>
    ///CODIGOARQC
    ///</summary>
    [JsonProperty("pr25")]
    public string CodigoARQC { get; set; } // CODIGOARQC
    ///<summary>
    ///CODIGOESTABELECIMENTO
    ///</summary>
    [JsonProperty("pr26")]
    public string CodigoEstabelecimento { get; set; } // CODIGOESTABELECIMENTO
    ///<summary>
    ///DATAHORATRANSACAO
    ///</summary>
    [JsonProperty("pr27")]
    public DateTime DataHoraTransacao { get; set; } // DATAHORATRANSACAO
    ///<summary>
    ///DUMP
    ///</summary>
    [JsonProperty("pr28")]
    public string DumpTransacao { get; set; } // DUMP
    ///<summary>
    ///CODIGOOPERADORA
    ///</summary>
    [JsonProperty("pr29")]
    public string CodigoOperadora { get; set; } // CODIGOOPERADORA
    ///<summary>
    ///NOMEOPERADORA
    ///</summary>
    [JsonProperty("pr30")]
    public string NomeOperadora { get; set; } // NOMEOPERADORA
    ///<summary>
    ///MENSAGEMOPERADORA
    ///</summary>
    [JsonProperty("pr31")]
    public string MensagemOperadora { get; set; } // MENSAGEMOPERADORA
  }
}
