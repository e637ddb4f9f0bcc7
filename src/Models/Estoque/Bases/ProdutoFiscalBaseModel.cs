/*
 * Gathers the product tax tables of one load into a single JSON object, each table a list under
 * its own lowercase key. Because the class carries DataContract, Json.NET serializes only members
 * that have an attribute, so a new list needs its own JsonProperty to reach the JSON. A key
 * missing from incoming JSON leaves its list null rather than empty, so readers must check before
 * iterating. The key strings are the wire contract: renaming a property keeps its key, while
 * changing a key stops existing JSON from filling that list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases
{
    /// <summary>
    /// Product tax package: the tax tables by NCM/SH, with the IPI seal tables.
    /// </summary>
    [DataContract(Name = "produtofiscalbase")]
    public class ProdutoFiscalBaseModel
    {
        [JsonProperty("naturezareceitatabelas")]
        public IList<NaturezaReceitaTabelaModel> NaturezaReceitaTabelas { get; set; }

        [JsonProperty("naturezareceitacodigos")]
        public IList<NaturezaReceitaCodigoModel> NaturezaReceitaCodigos { get; set; }

        /// <summary>
        /// The plain tax tables use the tax name with a trailing s as the key, so cofinss, piss and
        /// simpless must be spelled exactly as they stand.
        /// </summary>
        [JsonProperty("cofinss")]
        public IList<CofinsModel> Cofinss { get; set; }

        [JsonProperty("piss")]
        public IList<PISModel> PISs { get; set; }

        [JsonProperty("ipis")]
        public IList<IPIModel> IPIs { get; set; }

        [JsonProperty("icmss")]
        public IList<ICMSModel> ICMSs { get; set; }

        [JsonProperty("simpless")]
        public IList<SimplesModel> Simpless { get; set; }

        [JsonProperty("simplescsts")]
        public IList<SimplesCSTModel> SimplesCSTs { get; set; }

        /// <summary>
        /// From here each NCM tax comes as two lists, one keyed ncm plus the tax and one whose key
        /// ends in produtos, and each is written and filled on its own.
        /// </summary>
        [JsonProperty("ncmcofinss")]
        public IList<NCMCofinsModel> NCMCofinss { get; set; }

        [JsonProperty("ncmcofinsprodutos")]
        public IList<NCMCofinsProdutoModel> NCMCofinsProdutos { get; set; }

        [JsonProperty("ncmpiss")]
        public IList<NCMPISModel> NCMPISs { get; set; }

        [JsonProperty("ncmpisprodutos")]
        public IList<NCMPISProdutoModel> NCMPISProdutos { get; set; }

        [JsonProperty("ncmipis")]
        public IList<NCMIPIModel> NCMIPIs { get; set; }

        [JsonProperty("ncmipiprodutos")]
        public IList<NCMIPIProdutoModel> NCMIPIProdutos { get; set; }

        [JsonProperty("ncmsimpless")]
        public IList<NCMSimplesModel> NCMSimpless { get; set; }

        [JsonProperty("ncmsimplesprodutos")]
        public IList<NCMSimplesProdutoModel> NCMSimplesProdutos { get; set; }

        [JsonProperty("ncmcides")]
        public IList<NCMCideModel> NCMCides { get; set; }

        [JsonProperty("ncmcideprodutos")]
        public IList<NCMCideProdutoModel> NCMCideProdutos { get; set; }

        [JsonProperty("ncmicmss")]
        public IList<NCMICMSModel> NCMICMSs { get; set; }

        [JsonProperty("ncmicmsprodutos")]
        public IList<NCMICMSProdutoModel> NCMICMSProdutos { get; set; }

        /// <summary>
        /// The ICMS exceptions take three lists: the exceptions, their types, and the exceptions
        /// listed under each type.
        /// </summary>
        [JsonProperty("ncmicmsexcecoes")]
        public IList<NCMICMSExcecaoModel> NCMICMSExcecoes { get; set; }

        [JsonProperty("ncmicmsexcecaotipos")]
        public IList<NCMICMSExcecaoTipoModel> NCMICMSExcecaoTipos { get; set; }

        [JsonProperty("ncmicmsexcecaotipoexcecoes")]
        public IList<NCMICMSExcecaoTipoExcecaoModel> NCMICMSExcecaoTipoExcecoes { get; set; }

        [JsonProperty("ncmicmssubstituicaotributarias")]
        public IList<NCMICMSSubstituicaoTributariaModel> NCMICMSSubstituicaoTributarias { get; set; }

        [JsonProperty("ncmicmssubstituicaotributariaProdutos")]
        public IList<NCMICMSSubstituicaoTributariaProdutoModel> NCMICMSSubstituicaoTributariaProdutos { get; set; }

        [JsonProperty("ncmicmssubstituicaotributariaexcecoes")]
        public IList<NCMICMSSubstituicaoTributariaExcecaoModel> NCMICMSSubstituicaoTributariaExcecoes { get; set; }

        [JsonProperty("ncmtributacoes")]
        public IList<NCMTributacaoModel> NCMTributacoes { get; set; }

        /// <summary>
        /// The IPI seal tables close the package, starting with the seal list keyed by product
        /// unit.
        /// </summary>
        [JsonProperty("produtounidadeipiselos")]
        public IList<ProdutoUnidadeIPISeloModel> ProdutoUnidadeIPISelos { get; set; }

        [JsonProperty("ipiselos")]
        public IList<IPISeloModel> IPISelos { get; set; }

        [JsonProperty("ipiselocores")]
        public IList<IPISeloCorModel> IPISeloCores { get; set; }

        [JsonProperty("ipiselocsts")]
        public IList<IPISeloCSTModel> IPISeloCSTs { get; set; }
    }
}
