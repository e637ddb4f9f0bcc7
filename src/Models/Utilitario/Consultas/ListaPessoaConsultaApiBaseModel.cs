/*
 * Wraps a batch of person data for JSON: three app identification strings, a PacoteCompleto flag
 * and eleven lists, one per ApiModel type. Every element type in those lists carries a PessoaId,
 * so the entries for one person are spread across the lists and can be matched up by that id. Keys
 * at this level are PascalCase, unlike the lowercase keys inside each element.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Consultas
{
    [DataContract(Name = "ListaPessoaConsultaApiBaseModel")]
    public class ListaPessoaConsultaApiBaseModel
    {
        [JsonProperty("AppSigla")]
        public string AppSigla { get; set; }

        [JsonProperty("AppNome")]
        public string AppNome { get; set; }

        [JsonProperty("AppVersao")]
        public string AppVersao { get; set; }

        /// <summary>
        /// Pacote completo ou ocorrências alteradas
        /// Sim = 1
        /// Não = 0
        /// </summary>
        [JsonProperty("PacoteCompleto")]
        public short PacoteCompleto { get; set; }
        
        /// <summary>
        /// Each list stays null when its key is absent, so check it before iterating; an empty JSON
        /// array gives an empty list.
        /// </summary>
        [JsonProperty("Pessoas")]
        public IList<PessoaApiModel> Pessoas { get; set; }

        [JsonProperty("PessoaDetalhes")]
        public IList<PessoaDetalheApiModel> PessoaDetalhes { get; set; }

        [JsonProperty("PessoaFisicas")]
        public IList<PessoaFisicaApiModel> PessoaFisicas { get; set; }

        [JsonProperty("PessoaJuridicas")]
        public IList<PessoaJuridicaApiModel> PessoaJuridicas { get; set; }

        [JsonProperty("PessoaConexoes")]
        public IList<PessoaConexaoApiModel> PessoaConexoes { get; set; }

        [JsonProperty("PessoaEnderecos")]
        public IList<PessoaEnderecoApiModel> PessoaEnderecos { get; set; }

        [JsonProperty("PessoaEnderecosEletronicos")]
        public IList<PessoaEnderecoEletronicoApiModel> PessoaEnderecosEletronicos { get; set; }
        
        [JsonProperty("PessoaImagens")]
        public IList<PessoaImagemApiModel> PessoaImagens { get; set; }

        [JsonProperty("PessoaTelefones")]
        public IList<PessoaTelefoneApiModel> PessoaTelefones{ get; set; }

        [JsonProperty("PessoaTipos")]
        public IList<PessoaTipoApiModel> PessoaTipos { get; set; }

        [JsonProperty("PessoaVinculos")]
        public IList<PessoaVinculoApiModel> PessoaVinculos { get; set; }
    }
}
