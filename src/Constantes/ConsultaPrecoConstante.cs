/*
 * Holds the output file name for each price-checker type, one getter per ConsultaPrecoTipoEnum
 * member matched by name prefix; one name is a CSV file and the other two are TXT.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Constantes
{
    public static class ConsultaPrecoConstante
    {
        public static string Gertec_Arquivo
        {
            get
            {
                return "PRICETAB.TXT";
            }
        }

        public static string Sweda_Arquivo
        {
            get
            {
                return "PRODUTOS.CSV";
            }
        }

        public static string Elgin_Arquivo
        {
            get
            {
                return "PRODNCAD.TXT";
            }
        }
    }
}
