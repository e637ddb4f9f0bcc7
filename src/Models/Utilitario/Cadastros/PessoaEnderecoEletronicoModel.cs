/*
 * Short-key twin of PessoaEnderecoEletronicoApiModel: PessoaId, EnderecoEletronicoId, Endereco and
 * Tipo map to pr1 through pr4 and keep the same types.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoaenderecoeletronico")]
    public class PessoaEnderecoEletronicoModel
    {
        [JsonProperty("pr1")]
        public int PessoaId { get; set; }

        [JsonProperty("pr2")]
        public int EnderecoEletronicoId { get; set; }

        [JsonProperty("pr3")]
        public string Endereco { get; set; }

        [JsonProperty("pr4")]
        public short Tipo { get; set; }
    }
}
