/*
 * Holds one electronic address of a customer or supplier, identified by MovimentadorId and
 * EnderecoEletronicoId. The address text sits under pr3 and a short Tipo under pr4.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Movimentador.Cadastros
{
    /// <summary>
    /// An electronic address of a customer or supplier.
    /// </summary>
    [DataContract(Name = "movimentadorenderecoeletronico")]
    public class MovimentadorEnderecoEletronicoModel
    {
        [JsonProperty("pr1")]
        public int MovimentadorId { get; set; }

        [JsonProperty("pr2")]
        public int EnderecoEletronicoId { get; set; }

        [JsonProperty("pr3")]
        public string Endereco { get; set; }

        [JsonProperty("pr4")]
        public short Tipo { get; set; }
    }
}
