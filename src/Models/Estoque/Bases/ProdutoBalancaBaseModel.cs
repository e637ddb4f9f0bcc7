/*
 * Holds, under JSON names, lists of scales, per-company scale settings, nutrition tables and
 * options, daily nutritional recommendations, departments and products with their perishable,
 * price, unit and detail records. The two public export methods read only BalancaEmpresas. They
 * keep the entries whose destination matches the method, then hand each one to an exporter chosen
 * by its scale type, passing the destination being served. BalancaEmpresas must be set before
 * either export runs, since the filter reads it directly.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros;
using EnumTipoDestino = WelleNix.Parceria.WApp.PDV.Interna.Enums.BalancaEnum.BalancaDestinoTipoEnum;
using EnumTipoBalanca = WelleNix.Parceria.WApp.PDV.Interna.Enums.BalancaEnum.BalancaTipoEnum;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases
{
    [DataContract(Name = "produtobalancabase")]
    public partial class ProdutoBalancaBaseModel
    {
        #region Listas

        [JsonProperty("balancas")]
        public IList<BalancaModel> Balancas { get; set; }

        /// <summary>
        /// Drives both export methods: each entry's TipoDestino picks which method handles it, and
        /// its TipoBalanca picks the exporter.
        /// </summary>
        [JsonProperty("balancaempresas")]
        public IList<BalancaEmpresaModel> BalancaEmpresas { get; set; }

        [JsonProperty("tabelanutricionais")]
        public IList<TabelaNutricionalModel> TabelaNutricionais { get; set; }

        [JsonProperty("tabelanutricionalopcoes")]
        public IList<TabelaNutricionalOpcaoModel> TabelaNutricionalOpcoes { get; set; }

        [JsonProperty("recomendacaonutricionaldiarias")]
        public IList<RecomendacaoNutricionalDiariaModel> RecomendacaoNutricionalDiarias { get; set; }

        [JsonProperty("recomendacaonutricionaldiariaopcoes")]
        public IList<RecomendacaoNutricionalDiariaOpcaoModel> RecomendacaoNutricionalDiariaOpcoes { get; set; }

        [JsonProperty("tabelanutricionalbalancas")]
        public IList<TabelaNutricionalBalancaModel> TabelaNutricionalBalancas { get; set; }

        [JsonProperty("departamentos")]
        public IList<DepartamentoModel> Departamentos { get; set; }

        [JsonProperty("produtos")]
        public IList<ProdutoBalancaModel> Produtos { get; set; }

        [JsonProperty("produtopereciveis")]
        public IList<ProdutoPerecivelModel> ProdutoPereciveis { get; set; }

        [JsonProperty("produtoempresadetalhes")]
        public IList<ProdutoEmpresaDetalheModel> ProdutoEmpresaDetalhes { get; set; }

        [JsonProperty("produtounidadeprecos")]
        public IList<ProdutoUnidadePrecoModel> ProdutoUnidadePrecos { get; set; }

        [JsonProperty("produtounidadedetalhes")]
        public IList<ProdutoUnidadeDetalheModel> ProdutoUnidadeDetalhes { get; set; }

        [JsonProperty("produtounidademedidas")]
        public IList<ProdutoUnidadeMedidaModel> ProdutoUnidadeMedidas { get; set; }

        #endregion

        #region ExportarBalanca
        public void ExportarBalancaLocal()
        {
            // Entries marked LocalRemoto pass this filter and also the one in
            // ExportarBalancaRemoto, so calling both methods exports such an entry twice, once per
            // destination. A null list makes Where throw ArgumentNullException.
            foreach (var empresa in this.BalancaEmpresas.Where(p => p.TipoDestino == (short)EnumTipoDestino.Local || p.TipoDestino == (short)EnumTipoDestino.LocalRemoto))
            {
                // Enum values are cast to short to compare with the stored fields. An entry whose
                // scale type matches no branch is skipped without error. Example: a ToledoMGV5
                // entry goes to ExportaBalancaToledoMGVModelo1, while a ToledoMGV7 entry goes to
                // ExportaBalancaToledoMGVModelo2. The destination passed is always Local, even for
                // a LocalRemoto entry.
                if (empresa.TipoBalanca == (short)EnumTipoBalanca.Filizola)
                    ExportaBalancaFilizola(empresa, (int)EnumTipoDestino.Local);
                else if (empresa.TipoBalanca == (short)EnumTipoBalanca.ToledoMGV4 || empresa.TipoBalanca == (short)EnumTipoBalanca.ToledoMGV5 || empresa.TipoBalanca == (short)EnumTipoBalanca.ToledoMGV6)
                    ExportaBalancaToledoMGVModelo1(empresa, (int)EnumTipoDestino.Local);
                else if (empresa.TipoBalanca == (short)EnumTipoBalanca.ToledoMGV7)
                    ExportaBalancaToledoMGVModelo2(empresa, (int)EnumTipoDestino.Local);
            }
        }

        public void ExportarBalancaRemoto()
        {
            foreach (var empresa in this.BalancaEmpresas.Where(p => p.TipoDestino == (short)EnumTipoDestino.Remoto || p.TipoDestino == (short)EnumTipoDestino.LocalRemoto))
            {
                // Same dispatch as the local pass, but Remoto is passed even for a LocalRemoto
                // entry, so the exporter only sees the destination of this pass.
                if (empresa.TipoBalanca == (short)EnumTipoBalanca.Filizola)
                    ExportaBalancaFilizola(empresa, (int)EnumTipoDestino.Remoto);
                else if (empresa.TipoBalanca == (short)EnumTipoBalanca.ToledoMGV4 || empresa.TipoBalanca == (short)EnumTipoBalanca.ToledoMGV5 || empresa.TipoBalanca == (short)EnumTipoBalanca.ToledoMGV6)
                    ExportaBalancaToledoMGVModelo1(empresa, (int)EnumTipoDestino.Remoto);
                else if (empresa.TipoBalanca == (short)EnumTipoBalanca.ToledoMGV7)
                    ExportaBalancaToledoMGVModelo2(empresa, (int)EnumTipoDestino.Remoto);
            }
        }
        #endregion
    }
}
