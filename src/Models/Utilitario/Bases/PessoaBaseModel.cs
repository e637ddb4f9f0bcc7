/*
 * Carries one Pessoa with its PessoaDetalhe, PessoaFisica, PessoaJuridica and EmpresaEnquadramento
 * objects in one JSON object. It also carries lists of Cidades, UFs and Paises and the related
 * Pessoa rows. It shares the pessoa keys with PessoaApiBaseModel but uses the non-Api models. It
 * adds the EmpresaEnquadramento, EmpresaAtividadesEconomica and
 * EmpresaInscricaoEstadualSubstitutos data from Fiscal.Cadastros.
 */
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Bases
{
    [DataContract (Name = "pessoabase")]
    public class PessoaBaseModel
    {

        [JsonProperty("pessoa")]
        public PessoaModel Pessoa {get;set;}

        [JsonProperty("pessoadetalhe")]
        public PessoaDetalheModel PessoaDetalhe {get;set;}

        [JsonProperty("pessoafisica")]
        public PessoaFisicaModel PessoaFisica {get;set;}

        [JsonProperty("pessoajuridica")]
        public PessoaJuridicaModel PessoaJuridica {get;set;}

        [JsonProperty("empresaenquadramento")]
        public EmpresaEnquadramentoModel EmpresaEnquadramento {get;set;}

        /// <summary>
        /// The key is singular cidade while the property is plural Cidades, and the same holds for
        /// uf and pais below. Keep these keys as they are when renaming properties.
        /// </summary>
        [JsonProperty("cidade")]
        public IList<CidadeModel> Cidades { get; set; }

        /// <summary>
        /// Each UFModel row carries a string UFId, a Nome, an int CodigoIBGE and an int PaisId.
        /// </summary>
        [JsonProperty("uf")]
        public IList<UFModel> UFs { get; set; }

        [JsonProperty("pais")]
        public IList<PaisModel> Paises { get; set; }

        /// <summary>
        /// The key empresaatividadeseconomica differs from the property name
        /// EmpresaAtividadesEconomica. Only the key must match the JSON.
        /// </summary>
        [JsonProperty("empresaatividadeseconomica")]
        public IList<EmpresaAtividadeEconomicaModel> EmpresaAtividadesEconomica { get; set; }

        [JsonProperty("empresainscricaoestadualsubstitutos")]
        public IList<EmpresaInscricaoEstadualSubstitutoModel> EmpresaInscricaoEstadualSubstitutos { get; set; }

        [JsonProperty("pessoaconexoes")]
        public IList<PessoaConexaoModel> PessoaConexoes { get; set; }

        [JsonProperty("pessoaenderecos")]
        public IList<PessoaEnderecoModel> PessoaEnderecos { get; set; }

        [JsonProperty("pessoaenderecoseletronicos")]
        public IList<PessoaEnderecoEletronicoModel> PessoaEnderecosEletronicos { get; set; }

        [JsonProperty("pessoaimagens")]
        public IList<PessoaImagemModel> PessoaImagens { get; set; }

        [JsonProperty("pessoatelefones")]
        public IList<PessoaTelefoneModel> PessoaTelefones { get; set; }

        [JsonProperty("pessoatipos")]
        public IList<PessoaTipoModel> PessoaTipos { get; set; }

        /// <summary>
        /// Like the other lists, this stays null rather than empty when its key is missing.
        /// </summary>
        [JsonProperty("pessoavinculos")]
        public IList<PessoaVinculoModel> PessoaVinculos { get; set; }
    }
}
