/*
 * Groups the scale-related enums as nested types in a class, so code names them as
 * BalancaEnum.BalancaTipoEnum and so on. Each member carries a DescriptionAttribute with a
 * Portuguese display text that can be read through reflection. Each member also has an explicit
 * number, so values stored as integers keep their meaning only while those numbers stay as
 * written.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Enums
{
    public class BalancaEnum
    {
        /// <summary>
        /// Not marked [Flags]: LocalRemoto is its own value 2, and OR-ing Local (0) with Remoto (1)
        /// gives 1, which is Remoto, not LocalRemoto.
        /// </summary>
        public enum BalancaDestinoTipoEnum
        {
            [System.ComponentModel.Description("Local")]
            Local = 0,
            [System.ComponentModel.Description("Remoto")]
            Remoto = 1,
            [System.ComponentModel.Description("Local/Remoto")]
            LocalRemoto = 2
        }

        /// <summary>
        /// Five members numbered 0 to 4; the last four are successive versions of one model line,
        /// so a range test such as value &gt;= 1 selects all of them.
        /// </summary>
        public enum BalancaTipoEnum
        {
            [System.ComponentModel.Description("Filizola")]
            Filizola = 0,
            [System.ComponentModel.Description("Toledo MGV 4")]
            ToledoMGV4 = 1,
            [System.ComponentModel.Description("Toledo MGV 5")]
            ToledoMGV5 = 2,
            [System.ComponentModel.Description("Toledo MGV 6")]
            ToledoMGV6 = 3,
            [System.ComponentModel.Description("Toledo MGV 7")]
            ToledoMGV7 = 4
        }

        /// <summary>
        /// Eleven nutrients numbered 0 to 10, each of which also appears by name in the larger enum
        /// below.
        /// </summary>
        public enum RecomendacaoDiariaOpcaoIdEnum
        {
            [System.ComponentModel.Description("Caloria (kcal= kj)")]
            Caloria = 0,
            [System.ComponentModel.Description("Carboidrato (g)")]
            Carboidrato = 1,
            [System.ComponentModel.Description("Proteína (g)")]
            Proteina = 2,
            [System.ComponentModel.Description("Gordura total (g)")]
            GorduraTotal = 3,
            [System.ComponentModel.Description("Gordura saturada (g)")]
            GorduraSaturada = 4,
            [System.ComponentModel.Description("Gordura trans (g)")]
            GorduraTrans = 5,
            [System.ComponentModel.Description("Colesterol (mg)")]
            Colesterol = 6,
            [System.ComponentModel.Description("Fibra alimentar (g)")]
            FibraAlimentar = 7,
            [System.ComponentModel.Description("Cálcio (mg)")]
            Calcio = 8,
            [System.ComponentModel.Description("Ferro (mg)")]
            Ferro = 9,
            [System.ComponentModel.Description("Sódio (mg)")]
            Sodio = 10
        }

        /// <summary>
        /// Eighteen members numbered 0 to 17 that reuse the names of the enum above but not its
        /// numbers. Proteina is 2 there and 6 here, so casting Proteina (2) from that enum gives
        /// AcucaresTotal here; convert between the two by name instead. The last three entries name
        /// high-content warnings rather than nutrients.
        /// </summary>
        public enum TabelaNutricionalOpcaoTabelaNutricionalOpcaoIdEnum
        {
            [System.ComponentModel.Description("Caloria (kcal= kj)")]
            Caloria = 0,
            [System.ComponentModel.Description("Carboidrato (g)")]
            Carboidrato = 1,
            [System.ComponentModel.Description("Açucares total(g)")]
            AcucaresTotal = 2,
            [System.ComponentModel.Description("Açucar Adicionados(g)")]
            AcucarAdicionado = 3,
            [System.ComponentModel.Description("Lactose (g)")]
            Lactose = 4,
            [System.ComponentModel.Description("Galactose (g)")]
            Galactose = 5,
            [System.ComponentModel.Description("Proteína (g)")]
            Proteina = 6,
            [System.ComponentModel.Description("Gordura total (g)")]
            GorduraTotal = 7,
            [System.ComponentModel.Description("Gordura saturada (g)")]
            GorduraSaturada = 8,
            [System.ComponentModel.Description("Gordura trans (g)")]
            GorduraTrans = 9,
            [System.ComponentModel.Description("Colesterol (mg)")]
            Colesterol = 10,
            [System.ComponentModel.Description("Fibra alimentar (g)")]
            FibraAlimentar = 11,
            [System.ComponentModel.Description("Cálcio (mg)")]
            Calcio = 12,
            [System.ComponentModel.Description("Ferro (mg)")]
            Ferro = 13,
            [System.ComponentModel.Description("Sódio (mg)")]
            Sodio = 14,
            [System.ComponentModel.Description("Alto teor de sódio")]
            AltoTeorSodio = 15,
            [System.ComponentModel.Description("Alto teor de gordura saturada")]
            AltoTeorGorduraSaturada = 16,
            [System.ComponentModel.Description("Alto teor de açucar adicionado")]
            AltoTeorAcucarAdicionado = 17,
        }
    }
}
