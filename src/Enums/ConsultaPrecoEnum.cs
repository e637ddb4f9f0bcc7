/*
 * Nests the price-checker enums: a destination type laid out like the scale one, where LocalRemoto
 * is its own value 2 rather than Local|Remoto, and a checker type numbered 0 to 2.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Enums
{
    public class ConsultaPrecoEnum
    {
        public enum ConsultaPrecoDestinoTipoEnum
        {
            [System.ComponentModel.Description("Local")]
            Local = 0,
            [System.ComponentModel.Description("Remoto")]
            Remoto = 1,
            [System.ComponentModel.Description("Local/Remoto")]
            LocalRemoto = 2
        }

        public enum ConsultaPrecoTipoEnum
        {
            [System.ComponentModel.Description("Gertec")]
            Gertec = 0,
            [System.ComponentModel.Description("Sweda")]
            Sweda = 1,
            [System.ComponentModel.Description("Elgin")]
            Elgin = 2
        }
    }
}
