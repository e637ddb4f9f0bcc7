/*
 * Carries one Endereco text of a person with its Tipo code, keyed by PessoaId and
 * EnderecoEletronicoId, under long lowercase keys; the short-key twin is
 * PessoaEnderecoEletronicoModel.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros
{
    [DataContract(Name = "pessoaenderecoeletronicoapi")]
    public class PessoaEnderecoEletronicoApiModel
    {
        [JsonProperty("pessoaid")]
        public int PessoaId { get; set; }

        [JsonProperty("enderecoeletronicoid")]
        public int EnderecoEletronicoId { get; set; }

        [JsonProperty("endereco")]
        public string Endereco { get; set; }

        [JsonProperty("tipo")]
        public short Tipo { get; set; }
    }
}
