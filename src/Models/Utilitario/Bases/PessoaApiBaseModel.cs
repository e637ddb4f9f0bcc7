/*
 * Carries app identification (AppSigla, AppNome, AppVersao, PacoteCompleto) together with one
 * Pessoa and its PessoaDetalhe, PessoaFisica and PessoaJuridica objects, plus the lists of related
 * Pessoa rows. It uses the Api variants of the Utilitario.Cadastros models. PessoaBaseModel uses
 * the plain models instead, adds location and fiscal lists, and has no app fields.
 */
using WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Bases
{
    [DataContract (Name = "pessoaapibase")]
    public class PessoaApiBaseModel
    {

        [JsonProperty("appsigla")]
        public string AppSigla {get;set;}

        [JsonProperty("appnome")]
        public string AppNome {get;set;}

        [JsonProperty("appversao")]
        public string AppVersao {get;set;}

        /// <summary>
        /// PacoteCompleto is a short rather than a bool, so its JSON value is a number.
        /// </summary>
        [JsonProperty("pacotecompleto")]
        public short PacoteCompleto {get;set;}

        /// <summary>
        /// The four Pessoa parts are single objects, not lists. Each stays null when its key is
        /// absent.
        /// </summary>
        [JsonProperty("pessoa")]
        public PessoaApiModel Pessoa {get;set;}

        [JsonProperty("pessoadetalhe")]
        public PessoaDetalheApiModel PessoaDetalhe {get;set;}

        [JsonProperty("pessoafisica")]
        public PessoaFisicaApiModel PessoaFisica {get;set;}

        [JsonProperty("pessoajuridica")]
        public PessoaJuridicaApiModel PessoaJuridica {get;set;}

        /// <summary>
        /// The list keys match those in PessoaBaseModel, but the element types are the Api models.
        /// </summary>
        [JsonProperty("pessoaconexoes")]
        public IList<PessoaConexaoApiModel> PessoaConexoes { get; set; }

        [JsonProperty("pessoaenderecos")]
        public IList<PessoaEnderecoApiModel> PessoaEnderecos { get; set; }

        [JsonProperty("pessoaenderecoseletronicos")]
        public IList<PessoaEnderecoEletronicoApiModel> PessoaEnderecosEletronicos { get; set; }

        [JsonProperty("pessoaimagens")]
        public IList<PessoaImagemApiModel> PessoaImagens { get; set; }

        [JsonProperty("pessoatelefones")]
        public IList<PessoaTelefoneApiModel> PessoaTelefones { get; set; }

        [JsonProperty("pessoatipos")]
        public IList<PessoaTipoApiModel> PessoaTipos { get; set; }

        [JsonProperty("pessoavinculos")]
        public IList<PessoaVinculoApiModel> PessoaVinculos { get; set; }
    }
}
