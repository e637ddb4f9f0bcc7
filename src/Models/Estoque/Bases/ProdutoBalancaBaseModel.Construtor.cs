/*
 * Adds a public, empty, parameterless constructor to the partial model class.
 */
using System.Runtime.Serialization;

namespace WelleNix.Parceria.WApp.PDV.Interna.Models.Estoque.Bases
{
    public partial class ProdutoBalancaBaseModel
    {
        #region Construtores

        /// <summary>
        /// Declared explicitly, it stays available even if constructors with parameters are added.
        /// </summary>
        public ProdutoBalancaBaseModel()
        {

        }

        #endregion
    }
}
