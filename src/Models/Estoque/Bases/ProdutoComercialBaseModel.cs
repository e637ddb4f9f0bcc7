/*
 * Carries a second bundle of product lists, covering unit prices, promotions, returnable and
 * aggregate items, stock and kits, that travels as JSON and holds no logic. The "cests", "ncmshs",
 * "ncmcests" and "produtounidades" keys use the same element types as the matching keys of
 * ProdutoBaseModel.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Financeiro.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Utilitario.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases
{
    /// <summary>
    /// As in ProdutoBaseModel, DataContract puts Json.NET in opt-in mode, so only members marked
    /// with JsonProperty are read or written.
    /// </summary>
    [DataContract(Name = "produtocomercialbase")]
    public class ProdutoComercialBaseModel
    {
        [JsonProperty("cests")]
        public IList<CestModel> Cests { get; set; }

        [JsonProperty("ncmshs")]
        public IList<NCMSHModel> NCMSHs { get; set; }

        [JsonProperty("ncmcests")]
        public IList<NCMCestModel> NCMCests { get; set; }

        [JsonProperty("produtounidades")]
        public IList<ProdutoUnidadeModel> ProdutoUnidades { get; set; }

        [JsonProperty("produtounidadeprecos")]
        public IList<ProdutoUnidadePrecoModel> ProdutoUnidadePrecos { get; set; }

        [JsonProperty("produtounidadeprecopromocoes")]
        public IList<ProdutoUnidadePrecoPromocaoModel> ProdutoUnidadePrecoPromocoes { get; set; }

        /// <summary>
        /// This has the same element type as ProdutoUnidadePrecoPromocoes but is bound to a
        /// separate key, so the two sets of promotions arrive as distinct lists and nothing here
        /// merges them.
        /// </summary>
        [JsonProperty("produtounidadeprecopromocaogeral")]
        public IList<ProdutoUnidadePrecoPromocaoModel> ProdutoUnidadePrecoPromocaoGeral { get; set; }

        [JsonProperty("produtounidadecascos")]
        public IList<ProdutoUnidadeCascoModel> ProdutoUnidadeCascos { get; set; }

        [JsonProperty("produtounidadeagregados")]
        public IList<ProdutoUnidadeAgregadoModel> ProdutoUnidadeAgregados { get; set; }

        [JsonProperty("produtounidadeppqs")]
        public IList<ProdutoUnidadePPQModel> ProdutoUnidadePPQs { get; set; }

        [JsonProperty("produtounidadeestoques")]
        public IList<ProdutoUnidadeEstoqueModel> ProdutoUnidadeEstoques { get; set; }

        [JsonProperty("produtokits")]
        public IList<ProdutoKitModel> ProdutoKits { get; set; }
    }
}
