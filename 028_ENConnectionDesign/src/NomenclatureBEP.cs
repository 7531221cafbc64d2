using System;

namespace ENConnectionDesign
{
    /// <summary>
    /// Bolted end plate equation nomenclature: the display name of each symbol, and which symbols the report has used since the
    /// last ClearUsed.
    /// </summary>
    public static class NomenclatureBEP
    {
        /// <summary>
        /// Symbols of the bolted end plate equations.
        /// </summary>
        public enum SymbolTypeBEP
        {
            A_c,
            A_vc,
            F_T1_2_Rd,
            F_T1_Rd,
            F_T2_Rd,
            F_T3_Rd,
            F_T_Rd,
            F_tr_Rd,
            F_tx_Rd,
            M_Ed,
            M_j_Rd,
            N_Ed,
            Sumh_rF_jrRd,
            V_c_wpl_Rd,
            W_el,
            b_p,
            d_wc,
            e,
            e1,
            f_y_c,
            f_y_wc,
            gamma_M0,
            h_c,
            h_r,
            h_x,
            l_eff_1,
            m,
            s,
            sigma_c_iiw,
            t_fc
        }

        private static readonly string[] Names = Enum.GetNames(typeof(SymbolTypeBEP));
        private static readonly bool[] Used = new bool[Names.Length];

        public static int Count()
        {
            return Names.Length;
        }

        public static string DisplayName(SymbolTypeBEP Item)
        {
            return DisplayName((int)Item);
        }

        public static string DisplayName(int Index)
        {
            Used[Index] = true;
            return Names[Index];
        }

        public static string Description(int Index)
        {
            return Names[Index];
        }

        public static bool IsUsed(int Index)
        {
            return Used[Index];
        }

        public static void ClearUsed()
        {
            Array.Clear(Used, 0, Used.Length);
        }
    }
}
