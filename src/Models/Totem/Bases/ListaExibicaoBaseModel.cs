/*
 * Bundles many lists into one JSON object: NCMSHs and Cests, TipoMoedas, LocalEstoques, the
 * product classification tables, products with their detail, unit, price and promotion rows, and
 * the ListaExibicoes with their items and PDV rows. Each list holds row models whose own fields
 * use short keys such as pr1, while this container uses lowercase table-style keys. The lists are
 * not nested in one another; rows are related only through id fields such as ListaExibicaoId and
 * ProdutoId.
 */
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Cadastros;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Bases
{
    /// <summary>
    /// With DataContract on the class, Json.NET serializes only members marked with JsonProperty or
    /// DataMember. A new list needs one of these attributes, or it will not travel in the JSON.
    /// </summary>
    [DataContract (Name = "listaexibicaobase")]
    public class ListaExibicaoBaseModel
    {

        /// <summary>
        /// No list has an initializer. A list whose key is missing from the JSON stays null, so
        /// check for null before iterating.
        /// </summary>
        [JsonProperty("ncmshs")]
        public IList<NCMSHModel> NCMSHs { get; set; }

        [JsonProperty("cests")]
        public IList<CestModel> Cests { get; set; }

        [JsonProperty("tipomoedas")]
        public IList<TipoMoedaModel> TipoMoedas { get; set; }

        [JsonProperty("localestoques")]
        public IList<LocalEstoqueModel> LocalEstoques { get; set; }

        [JsonProperty("departamentos")]
        public IList<DepartamentoModel> Departamentos { get; set; }

        [JsonProperty("grupos")]
        public IList<GrupoModel> Grupos { get; set; }

        [JsonProperty("subgrupos")]
        public IList<SubGrupoModel> SubGrupos { get; set; }

        [JsonProperty("usos")]
        public IList<UsoModel> Usos { get; set; }

        [JsonProperty("marcas")]
        public IList<MarcaModel> Marcas { get; set; }

        [JsonProperty("motivos")]
        public IList<MotivoModel> Motivos { get; set; }

        [JsonProperty("unidades")]
        public IList<UnidadeModel> Unidades { get; set; }

        [JsonProperty("produtos")]
        public IList<ProdutoModel> Produtos { get; set; }

        /// <summary>
        /// The key reads produtosinformacaoadicionais while the property is
        /// ProdutoInformacaoAdicionais. Only the key has to match the other side of the JSON, so a
        /// property rename is harmless but a key change is not.
        /// </summary>
        [JsonProperty("produtosinformacaoadicionais")]
        public IList<ProdutoInformacaoAdicionalModel> ProdutoInformacaoAdicionais { get; set; }

        [JsonProperty("produtodetalhes")]
        public IList<ProdutoDetalheModel> ProdutoDetalhes { get; set; }

        [JsonProperty("produtoempresadetalhes")]
        public IList<ProdutoEmpresaDetalheModel> ProdutoEmpresaDetalhes { get; set; }

        [JsonProperty("produtopereciveis")]
        public IList<ProdutoPerecivelModel> ProdutoPereciveis { get; set; }

        [JsonProperty("produtoreferencias")]
        public IList<ProdutoReferenciaModel> ProdutoReferencias { get; set; }

        [JsonProperty("produtounidades")]
        public IList<ProdutoUnidadeModel> ProdutoUnidades { get; set; }

        [JsonProperty("produtounidadedetalhes")]
        public IList<ProdutoUnidadeDetalheModel> ProdutoUnidadeDetalhes { get; set; }

        [JsonProperty("produtounidadepdvs")]
        public IList<ProdutoUnidadePDVModel> ProdutoUnidadePDVs { get; set; }

        [JsonProperty("produtounidadeprecos")]
        public IList<ProdutoUnidadePrecoModel> ProdutoUnidadePrecos { get; set; }

        [JsonProperty("produtounidadeprecopromocoes")]
        public IList<ProdutoUnidadePrecoPromocaoModel> ProdutoUnidadePrecoPromocoes { get; set; }

        [JsonProperty("produtounidademedidas")]
        public IList<ProdutoUnidadeMedidaModel> ProdutoUnidadeMedidas { get; set; }

        [JsonProperty("listaexibicoes")]
        public IList<ListaExibicaoModel> ListaExibicoes { get; set; }

        /// <summary>
        /// Each ListaExibicaoItemModel row points to a ListaExibicoes row by ListaExibicaoId and to
        /// a product by ProdutoId plus a string UnidadeId. Sequencia holds its position.
        /// </summary>
        [JsonProperty("listaexibicaoitens")]
        public IList<ListaExibicaoItemModel> ListaExibicaoItens { get; set; }

        /// <summary>
        /// Each ListaExibicaoPDVModel row ties a ListaExibicaoId to an EmpresaId and PDVId pair.
        /// </summary>
        [JsonProperty("listaexibicaopdvs")]
        public IList<ListaExibicaoPDVModel> ListaExibicaoPDVs { get; set; }
    }
}
