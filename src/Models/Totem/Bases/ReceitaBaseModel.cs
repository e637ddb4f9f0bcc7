/*
 * Sends one EmpresaPDV record with the ClassificacaoModel, OcasiaoModel, ReceitaModel and related
 * rows in a single JSON object. ReceitaModel rows refer to Classificacoes and Ocasioes by
 * ClassificacaoId and OcasiaoId. Detail, ingredient and PDV rows refer back by ReceitaId.
 */
using WelleNix.Parceria.WApp.PDV.Interna.Models.PDV.Cadastros;
using WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Cadastros;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Totem.Bases
{
    [DataContract (Name = "receitabase")]
    public class ReceitaBaseModel
    {

        /// <summary>
        /// This is a single object rather than a list, unlike every other member here.
        /// </summary>
        [JsonProperty("empresapdv")]
        public EmpresaPDVModel EmpresaPDV {get;set;}

        [JsonProperty("classificacoes")]
        public IList<ClassificacaoModel> Classificacoes { get; set; }

        [JsonProperty("ocasioes")]
        public IList<OcasiaoModel> Ocasioes { get; set; }

        [JsonProperty("receitadetalhes")]
        public IList<ReceitaDetalheModel> ReceitaDetalhes { get; set; }

        [JsonProperty("receitaingredientes")]
        public IList<ReceitaIngredienteModel> ReceitaIngredientes { get; set; }

        [JsonProperty("receitas")]
        public IList<ReceitaModel> Receitas { get; set; }

        [JsonProperty("receitapdvs")]
        public IList<ReceitaPDVModel> ReceitaPDVs { get; set; }
    }
}
