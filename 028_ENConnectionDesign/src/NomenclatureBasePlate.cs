using System;

namespace ENConnectionDesign
{
    /// <summary>
    /// Base plate equation nomenclature: the display name of each symbol, and which symbols the report has used since the
    /// last ClearUsed.
    /// </summary>
    public static class NomenclatureBasePlate
    {
        /// <summary>
        /// Symbols of the base plate equations.
        /// </summary>
        public enum PelriMex
        {
            A_vs,
            B,
            B_eff,
            D,
            F_fs,
            F_fsRd,
            L_w,
            M_pRd,
            M_secEd,
            V_sRd,
            b_s,
            f_yp,
            f_ys,
            gamma_M0_Pl_weld,
            h_s,
            l,
            s,
            t_fs,
            t_fsBot,
            t_fsTop,
            t_p,
            t_ws
        }

        private static readonly string[] Names = Enum.GetNames(typeof(PelriMex));
        private static readonly bool[] Used = new bool[Names.Length];

        public static int Count()
        {
            return Names.Length;
        }

        public static string DisplayName(PelriMex Item)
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
