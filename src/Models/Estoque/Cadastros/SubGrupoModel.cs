/*
 * Carries a subgroup record, identified by department, group and subgroup ids together, as JSON
 * under keys pr1 to pr6.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros
{
    [DataContract(Name = "subgrupo")]
    public class SubGrupoModel
    {
        #region Propriedades
        [JsonProperty("pr1")] public int DepartamentoId { get; set; }
        [JsonProperty("pr2")] public int GrupoId { get; set; }
        [JsonProperty("pr3")] public int SubGrupoId { get; set; }
        [JsonProperty("pr4")] public string Descricao { get; set; }
        /// <summary>
        /// Json.NET writes a byte array as a single base64 string, and a null array as null.
        /// </summary>
        [JsonProperty("pr5")] public byte[] Imagem { get; set; }
        [JsonProperty("pr6")] public short Inativo { get; set; }
        #endregion
    }
}
