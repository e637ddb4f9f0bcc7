using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Movimentos
{
  ///<summary>
  ///Informações de CUPOM.PARCERIA
  ///</summary>
  [DataContract(Name = "cupomparceria")]
  public class CupomParceriaModel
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
    ///PARCERIA_TIPO_SERVICO
    ///</summary>
    [JsonProperty("pr5")]
    public short ParceriaTipoServicoId { get; set; } // PARCERIA_TIPO_SERVICO
    ///<summary>
    ///REFERENCIA
    ///</summary>
    [JsonProperty("pr6")]
    public string ParceriaReferenciaId { get; set; } // REFERENCIA
  }
}
