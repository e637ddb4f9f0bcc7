/*
 * Groups many related lists into one object so that a JSON document holding one array per key can
 * be read or written by Newtonsoft.Json in a single call. The class has no logic. Each property is
 * a plain list whose element type comes from the imported model namespaces. The key string in each
 * attribute decides which JSON array fills that property; the C# property name does not. Nothing
 * here links the lists to one another, so any matching between their entries must happen in the
 * code that fills or reads this object.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Fiscal.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Bases
{
    #region Bases

    /// <summary>
    /// Because the class carries DataContract, Json.NET switches to opt-in member serialization.
    /// Only members marked with JsonProperty or DataMember are read or written, so a property added
    /// here without one of those attributes is skipped in both directions. The Name value is used
    /// by DataContract-based serializers, not by the JSON keys.
    /// </summary>
    [DataContract(Name = "opcaobase")]
    public class OpcaoBaseModel
    {
        /// <summary>
        /// A key missing from the incoming JSON leaves its list null, while an empty array yields
        /// an empty list, so code walking these collections has to handle both cases.
        /// </summary>
        [JsonProperty("opcoes")] public IList<OpcaoModel> Opcoes { get; set; }
        [JsonProperty("empresapdvopcoes")] public IList<EmpresaPDVOpcaoModel> EmpresaPDVOpcoes { get; set; }
        [JsonProperty("operacoes")] public IList<OperacaoModel> Operacoes { get; set; }
        [JsonProperty("operacaofiscais")] public IList<OperacaoFiscalModel> OperacaoFiscais { get; set; }
        [JsonProperty("operacaofiscaldetalhes")] public IList<OperacaoFiscalDetalheModel> OperacaoFiscalDetalhes { get; set; }
        [JsonProperty("operacaoimpostoincidencias")] public IList<OperacaoImpostoIncidenciaModel> OperacaoImpostoIncidencias { get; set; }
        [JsonProperty("operacaoimpostototalfiscais")] public IList<OperacaoImpostoTotalFiscalModel> OperacaoImpostoTotalFiscais { get; set; }
        [JsonProperty("operacaoimpostototalfinanceiros")] public IList<OperacaoImpostoTotalFinanceiroModel> OperacaoImpostoTotalFinanceiros { get; set; }
        /// <summary>
        /// Renaming a property leaves the JSON shape unchanged. Editing a key string changes which
        /// array fills the property, and a key that matches nothing in the incoming JSON just
        /// leaves the property null, with no error raised.
        /// </summary>
        [JsonProperty("operacaoimpostosimpless")] public IList<OperacaoImpostoSimplesModel> OperacaoImpostoSimpless { get; set; }
        [JsonProperty("operacaoimpostoicmss")] public IList<OperacaoImpostoICMSModel> OperacaoImpostoICMSs { get; set; }
        [JsonProperty("operacaoimpostocofinss")] public IList<OperacaoImpostoCofinsModel> OperacaoImpostoCofinss { get; set; }
        [JsonProperty("operacaoimpostopiss")] public IList<OperacaoImpostoPISModel> OperacaoImpostoPISs { get; set; }
        [JsonProperty("operacaoimpostoipis")] public IList<OperacaoImpostoIPIModel> OperacaoImpostoIPIs { get; set; }
        [JsonProperty("operacaofiscaldocumentoeletronicos")] public IList<OperacaoFiscalDocumentoEletronicoModel> OperacaoFiscalDocumentoEletronicos { get; set; }
        [JsonProperty("operacaofiscaldocumentoeletronicocontingencias")] public IList<OperacaoFiscalDocumentoEletronicoContingenciaModel> OperacaoFiscalDocumentoEletronicoContingencias { get; set; }
        [JsonProperty("operacaofiscalmodelos")] public IList<OperacaoFiscalModeloModel> OperacaoFiscalModelos { get; set; }
        [JsonProperty("operacaosubstituicaocfops")] public IList<OperacaoSubstituicaoCFOPModel> OperacaoSubstituicaoCFOPs { get; set; }
        [JsonProperty("operacaosubstituicaoicmss")] public IList<OperacaoSubstituicaoICMSModel> OperacaoSubstituicaoICMSs { get; set; }
        [JsonProperty("operacaosubstituicaocofinss")] public IList<OperacaoSubstituicaoCofinsModel> OperacaoSubstituicaoCofinss { get; set; }
        [JsonProperty("operacaosubstituicaopiss")] public IList<OperacaoSubstituicaoPISModel> OperacaoSubstituicaoPISs { get; set; }
        [JsonProperty("operacaosubstituicaoipis")] public IList<OperacaoSubstituicaoIPIModel> OperacaoSubstituicaoIPIs { get; set; }
        [JsonProperty("naturezaoperacoes")] public IList<NaturezaOperacaoModel> NaturezaOperacoes { get; set; }
        [JsonProperty("observacaofiscais")] public IList<ObservacaoFiscalModel> ObservacaoFiscais { get; set; }
        [JsonProperty("observacaofiscalempresas")] public IList<ObservacaoFiscalEmpresaModel> ObservacaoFiscalEmpresas { get; set; }
        [JsonProperty("modelos")] public IList<ModeloModel> Modelos { get; set; }
        [JsonProperty("series")] public IList<SerieModel> Series { get; set; }
        [JsonProperty("modeloseries")] public IList<ModeloSerieModel> ModeloSeries { get; set; }
        [JsonProperty("naturezareceitatabelas")] public IList<NaturezaReceitaTabelaModel> NaturezaReceitaTabelas { get; set; }
        [JsonProperty("naturezareceitacodigos")] public IList<NaturezaReceitaCodigoModel> NaturezaReceitaCodigos { get; set; }
        [JsonProperty("simpless")] public IList<SimplesModel> Simpless { get; set; }
        [JsonProperty("icmss")] public IList<ICMSModel> ICMSs { get; set; }
        [JsonProperty("cofinss")] public IList<CofinsModel> Cofinss { get; set; }
        [JsonProperty("piss")] public IList<PISModel> PISs { get; set; }
        [JsonProperty("ipis")] public IList<IPIModel> IPIs { get; set; }
        [JsonProperty("cfops")] public IList<CFOPModel> CFOPs { get; set; }
        [JsonProperty("cfopsimpless")] public IList<CFOPSimplesModel> CFOPSimpless { get; set; }
        [JsonProperty("cfopcofinss")] public IList<CFOPCofinsModel> CFOPCofinss { get; set; }
        [JsonProperty("cfoppiss")] public IList<CFOPPISModel> CFOPPISs { get; set; }
        [JsonProperty("cfopipis")] public IList<CFOPIPIModel> CFOPIPIs { get; set; }
        /// <summary>
        /// A new list needs its own key that no other property here uses. If two properties share
        /// one key, Json.NET throws when it builds the contract for this type, which breaks every
        /// serialization of it.
        /// </summary>
        [JsonProperty("cfopicmss")] public IList<CFOPICMSModel> CFOPICMSs { get; set; }
    }

    #endregion
}
