using System;

namespace ENConnectionDesign
{
    /// <summary>
    /// Symbols that the equations print in the report.
    /// </summary>
    public enum Symbol
    {
        A,
        A_s,
        BetaP,
        C_Guss,
        F_b_Rd,
        F_bv_Rd,
        F_tRd,
        F_tRdsi,
        F_v_Rd,
        Is_Rolled_Member_I_or_H,
        Iy_guss,
        J,
        M_czRd,
        M_guss,
        M_plFcRd,
        M_tab,
        M_wczRd,
        N_cRd,
        S_D,
        S_FTstub,
        S_alpha_Tstub,
        S_d,
        S_d0,
        S_delta,
        S_e1,
        S_e2,
        S_ecap,
        S_f_yp,
        S_h,
        S_l_PFIL,
        S_m,
        S_n1,
        S_n1_max,
        S_n1_min,
        S_p,
        S_p_max,
        S_p_min,
        S_t_p,
        S_tp_max,
        S_tp_min,
        V_wRd,
        V_wpRd,
        V_wp_RS,
        X,
        a,
        alpha_max,
        b_wc,
        b_wp,
        beta_max,
        d,
        d_s,
        epsilon,
        f_ub,
        f_ywd,
        gamma_M0_P,
        gamma_M2,
        gamma_Mu,
        h_s,
        k,
        k_2,
        minimum_gamma,
        n,
        r,
        t_fc,
        t_guss,
        t_pa,
        t_wc,
        t_wp,
        w_guss
    }

    /// <summary>
    /// General equation nomenclature: the display name of each symbol, and which symbols the
    /// report has used since the last ClearUsed.
    /// </summary>
    public static class Nomenclature
    {
        private static readonly string[] Names = Enum.GetNames(typeof(Symbol));
        private static readonly bool[] Used = new bool[Names.Length];

        public static int Count()
        {
            return Names.Length;
        }

        public static string DisplayName(Symbol Item)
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
