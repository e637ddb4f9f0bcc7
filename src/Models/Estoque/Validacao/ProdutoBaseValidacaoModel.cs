/*
 * Plain validation entry with four strings and no JSON attributes, so Json.NET uses the property
 * names as keys.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Validacao
{
    public class ProdutoBaseValidacaoModel
    {
        public string TipoValidacao { get; set; }
        public string Identificador { get; set; }
        public string Descricao { get; set; }
        public string Observacao { get; set; }
    }

}
