/*
 * Writes price-checker files from lists filled in beforehand, one file per matching company
 * setting. Each public export filters ConsultaPrecoEmpresas by destination, then picks the Gertec,
 * Sweda or Elgin writer from the setting's terminal type. Each writer overwrites its file in the
 * chosen folder and writes one line per reference whose product and unit price are both found. The
 * match joins ProdutoReferencias, Produtos and ProdutoUnidadePrecos by product id and trimmed unit
 * id. The lists ConsultaPrecoEmpresas, ProdutoReferencias, Produtos and ProdutoUnidadePrecos must
 * be set before an export runs, because a null list makes the LINQ calls throw.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using WelleNix.Ferramentas.Extensoes;
using WelleNix.Parceria.WApp.PDV.Interna.Constantes;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Geral.Cadastros;
using EnumTipoDestino = WelleNix.Parceria.WApp.PDV.Interna.Enums.ConsultaPrecoEnum.ConsultaPrecoDestinoTipoEnum;
using EnumTipoConsultaPreco = WelleNix.Parceria.WApp.PDV.Interna.Enums.ConsultaPrecoEnum.ConsultaPrecoTipoEnum;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases
{
    /// <summary>
    /// Newtonsoft treats a DataContract class as opt-in, so each list below is serialized only
    /// because of its JsonProperty name.
    /// </summary>
    [DataContract(Name = "produtoconsultaprecobase")]
    public class ProdutoConsultaPrecoBaseModel
    {
        [JsonProperty("consultaprecos")]
        public IList<ConsultaPrecoModel> ConsultaPrecos { get; set; }

        [JsonProperty("consultaprecoempresas")]
        public IList<ConsultaPrecoEmpresaModel> ConsultaPrecoEmpresas { get; set; }

        [JsonProperty("produtos")]
        public IList<ProdutoConsultaPrecoModel> Produtos { get; set; }
        
        [JsonProperty("produtoreferencias")]
        public IList<ProdutoReferenciaModel> ProdutoReferencias { get; set; }
        
        [JsonProperty("produtounidadeprecos")]
        public IList<ProdutoUnidadePrecoModel> ProdutoUnidadePrecos { get; set; }

        /// <summary>
        /// Writes to each setting's DestinoLocalPasta. Settings whose terminal type matches none of
        /// the three writers produce no file.
        /// </summary>
        public void ExportarConsultaPrecoLocal()
        {
            // A setting with destination LocalRemoto is exported here and again by the remote export,
            // each time to its own folder.
            foreach (var item in ConsultaPrecoEmpresas.Where(p => p.TipoDestino == Convert.ToInt32(EnumTipoDestino.Local) || p.TipoDestino == Convert.ToInt32(EnumTipoDestino.LocalRemoto)))
            {
                if (item.TipoConsultaPreco == Convert.ToInt32(EnumTipoConsultaPreco.Gertec))
                {
                    ExportaConsultaPrecoGertec(item, Convert.ToInt32(EnumTipoDestino.Local));
                }
                else if (item.TipoConsultaPreco == Convert.ToInt32(EnumTipoConsultaPreco.Sweda))
                {
                    ExportaConsultaPrecoSweda(item, Convert.ToInt32(EnumTipoDestino.Local));
                }
                else if (item.TipoConsultaPreco == Convert.ToInt32(EnumTipoConsultaPreco.Elgin))
                {
                    ExportaConsultaPrecoElgin(item, Convert.ToInt32(EnumTipoDestino.Local));
                }
            }
        }

        /// <summary>
        /// Works like the local export, but takes Remoto and LocalRemoto settings and passes
        /// Remoto, so each writer uses DestinoRemotoPasta.
        /// </summary>
        public void ExportarConsultaPrecoRemoto()
        {
            foreach (var item in ConsultaPrecoEmpresas.Where(p => p.TipoDestino == Convert.ToInt32(EnumTipoDestino.Remoto) || p.TipoDestino == Convert.ToInt32(EnumTipoDestino.LocalRemoto)))
            {
                if (item.TipoConsultaPreco == Convert.ToInt32(EnumTipoConsultaPreco.Gertec))
                {
                    ExportaConsultaPrecoGertec(item, Convert.ToInt32(EnumTipoDestino.Remoto));
                }
                else if (item.TipoConsultaPreco == Convert.ToInt32(EnumTipoConsultaPreco.Sweda))
                {
                    ExportaConsultaPrecoSweda(item, Convert.ToInt32(EnumTipoDestino.Remoto));
                }
                else if (item.TipoConsultaPreco == Convert.ToInt32(EnumTipoConsultaPreco.Elgin))
                {
                    ExportaConsultaPrecoElgin(item, Convert.ToInt32(EnumTipoDestino.Remoto));
                }
            }
        }

        private void ExportaConsultaPrecoGertec(ConsultaPrecoEmpresaModel consultaPrecoEmpresaModel, int tipoDestino)
        {
            // Passing false for append truncates any file already there, so every export rewrites
            // the whole file rather than adding to it. Any destination other than Remoto, Local
            // included, resolves to DestinoLocalPasta.
            using var arquivo = new System.IO.StreamWriter((System.IO.Path.Combine((tipoDestino == Convert.ToInt32(EnumTipoDestino.Remoto) ? consultaPrecoEmpresaModel.DestinoRemotoPasta : consultaPrecoEmpresaModel.DestinoLocalPasta), ConsultaPrecoConstante.Gertec_Arquivo)), false, System.Text.Encoding.Default);

            var linha = string.Empty;

            foreach (var item in ProdutoReferencias.AsParallel())
            {
                // linha is declared outside the loop, so it must be cleared here; otherwise every
                // written line would also carry the text of earlier references.
                linha = string.Empty;

                // A reference is skipped silently unless its product exists and a unit price
                // matches both product and unit. Units are compared after Trim, so "UN " matches
                // "UN".
                if (Produtos.Any(p => p.ProdutoId == item.ProdutoId) && ProdutoUnidadePrecos.Any(p => p.ProdutoId == item.ProdutoId && p.UnidadeId.Trim() == item.UnidadeId.Trim()))
                {
                    // If several rows match, FirstOrDefault takes the first. The Any check above
                    // ensures neither result is null here.
                    var produto = Produtos.Where(p => p.ProdutoId == item.ProdutoId).FirstOrDefault();
                    var unidade = ProdutoUnidadePrecos.Where(p => p.ProdutoId == item.ProdutoId && p.UnidadeId.Trim() == item.UnidadeId.Trim()).FirstOrDefault();

                    // Gertec fields are code, reduced description and price, each followed by "|",
                    // so the line itself ends with a "|".
                    linha = linha + item.ReferenciaId.ToString().AddZerosLeft(13) + "|";
                    linha = linha + produto.DescricaoReduzida + "|";

                    // A reference with quantity above 1 is priced as a pack: quantity 6 at unit
                    // price 2.50 gives 15.00. A quantity of 1, 0 or less uses the unit price
                    // alone.
                    if (item.Quantidade > 1)
                    {
                        // The "n2" format uses the current culture for the group and decimal
                        // separators, so 1234.5 becomes "1,234.50" under en-US and "1.234,50"
                        // under pt-BR.
                        linha = linha + (item.Quantidade * unidade.Preco).ToString("n2") + "|";
                    }
                    else
                    {
                        linha = linha + unidade.Preco.ToString("n2") + "|";
                    }

                    arquivo.WriteLine(linha);
                }
            }
            // The using declaration also closes the writer when an exception leaves the method.
            arquivo.Close();
        }

        private void ExportaConsultaPrecoSweda(ConsultaPrecoEmpresaModel consultaPrecoEmpresaModel, int tipoDestino)
        {
            using var arquivo = new System.IO.StreamWriter((System.IO.Path.Combine((tipoDestino == Convert.ToInt32(EnumTipoDestino.Remoto) ? consultaPrecoEmpresaModel.DestinoRemotoPasta : consultaPrecoEmpresaModel.DestinoLocalPasta), ConsultaPrecoConstante.Sweda_Arquivo)), false, System.Text.Encoding.Default);

            var linha = string.Empty;

            foreach (var item in ProdutoReferencias.AsParallel())
            {
                linha = string.Empty;

                // Uses the same join and skip rules as the Gertec writer; only the line layout
                // differs.
                if (Produtos.Any(p => p.ProdutoId == item.ProdutoId) && ProdutoUnidadePrecos.Any(p => p.ProdutoId == item.ProdutoId && p.UnidadeId.Trim() == item.UnidadeId.Trim()))
                {
                    var produto = Produtos.Where(p => p.ProdutoId == item.ProdutoId).FirstOrDefault();
                    var unidade = ProdutoUnidadePrecos.Where(p => p.ProdutoId == item.ProdutoId && p.UnidadeId.Trim() == item.UnidadeId.Trim()).FirstOrDefault();

                    linha = linha + item.ReferenciaId.ToString().AddZerosLeft(13) + ";";
                    // The description is extended with AddSpace output before Left(20) cuts it, so
                    // this field does not depend on how long DescricaoReduzida is.
                    linha = linha + (produto.DescricaoReduzida + StringExtensions.AddSpace(string.Empty, 20)).Left(20) + ";";
                    
                    if (item.Quantidade > 1)
                    {
                        // Removing both "." and "," leaves only the digits of the two-decimal
                        // price in either culture. A pack of 6 at 205.75 gives 1,234.50 under
                        // en-US or 1.234,50 under pt-BR, and both become "123450".
                        linha = linha + (((item.Quantidade * unidade.Preco).ToString("n2").Replace(".",string.Empty)).Replace(",",string.Empty) + ";");
                    }
                    else
                    {
                        linha = linha + (((unidade.Preco).ToString("n2").Replace(".",string.Empty)).Replace(",",string.Empty) + ";");
                    }
                    
                    // The line ends with four constant zero fields, giving seven
                    // semicolon-separated fields with no separator after the last.
                    linha = linha + Convert.ToString(0) + ";";
                    linha = linha + Convert.ToString(0) + ";";
                    linha = linha + Convert.ToString(0) + ";";
                    linha = linha + Convert.ToString(0);

                    arquivo.WriteLine(linha);
                }
            }
            arquivo.Close();
        }

        private void ExportaConsultaPrecoElgin(ConsultaPrecoEmpresaModel consultaPrecoEmpresaModel, int tipoDestino)
        {
            // Elgin lines have no separators. The code, the 20-character description field and the
            // 12-character price field follow one another, so each field is found by its position
            // in the line.
            using var arquivo = new System.IO.StreamWriter((System.IO.Path.Combine((tipoDestino == Convert.ToInt32(EnumTipoDestino.Remoto) ? consultaPrecoEmpresaModel.DestinoRemotoPasta : consultaPrecoEmpresaModel.DestinoLocalPasta), ConsultaPrecoConstante.Elgin_Arquivo)), false, System.Text.Encoding.Default);

            var linha = string.Empty;

            foreach (var item in ProdutoReferencias.AsParallel())
            {
                linha = string.Empty;

                if (Produtos.Any(p => p.ProdutoId == item.ProdutoId) && ProdutoUnidadePrecos.Any(p => p.ProdutoId == item.ProdutoId && p.UnidadeId.Trim() == item.UnidadeId.Trim()))
                {
                    var produto = Produtos.Where(p => p.ProdutoId == item.ProdutoId).FirstOrDefault();
                    var unidade = ProdutoUnidadePrecos.Where(p => p.ProdutoId == item.ProdutoId && p.UnidadeId.Trim() == item.UnidadeId.Trim()).FirstOrDefault();
                    
                    linha = linha + item.ReferenciaId.ToString().AddZerosLeft(13);
                    linha = linha + (produto.DescricaoReduzida + StringExtensions.AddSpace(string.Empty, 20)).Left(20);
                    
                    if (item.Quantidade > 1)
                    {
                        // Twelve characters of AddSpace output are put before the formatted price
                        // and Right(12) keeps the end, so the price always closes the field.
                        // Unlike Sweda, the culture's separators are kept here.
                        linha = linha + ((StringExtensions.AddSpace(string.Empty, 12) + (item.Quantidade * unidade.Preco).ToString("n2"))).Right(12);
                    }
                    else
                    {
                        linha = linha + ((StringExtensions.AddSpace(string.Empty, 12) + (unidade.Preco).ToString("n2"))).Right(12);
                    }
                    
                    arquivo.WriteLine(linha);
                }
            }
            // The using declaration disposes the writer again after this Close, which the stream
            // tolerates.
            arquivo.Close();
        }
    }
}
