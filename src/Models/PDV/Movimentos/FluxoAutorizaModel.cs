using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
  ///<summary>
  ///Informações de FLUXO_AUT
  ///</summary>
  [DataContract(Name = "fluxoaut")]
  public class FluxoAutorizaModel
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
    ///AUTORIZA
    ///</summary>
    [JsonProperty("pr6")]
    public int AutorizaId { get; set; } // AUTORIZA
    ///<summary>
    ///OPERADOR_MOVIMENTADOR
    ///</summary>
    [JsonProperty("pr7")]
    public int OperadorMovimentadorId { get; set; } // OPERADOR_MOVIMENTADOR
    ///<summary>
    ///DATA_HORA
    ///</summary>
    [JsonProperty("pr8")]
    public DateTime DataHora { get; set; } // DATA_HORA
    ///<summary>
    ///FUNCAO
    ///</summary>
    [JsonProperty("pr9")]
    public int FuncaoId { get; set; } // FUNCAO
    ///<summary>
    ///OBSERVACAO
    ///</summary>
    [JsonProperty("pr10")]
    public string Observacao { get; set; } // OBSERVACAO
  }
}
