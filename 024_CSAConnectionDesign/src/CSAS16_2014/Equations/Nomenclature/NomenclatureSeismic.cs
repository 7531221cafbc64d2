/*
 * Keeps the seismic-design symbol names in a fixed string array whose positions equal the Symbol
 * enum values, and forwards every member to one static NomenclatureTable built from it. An int
 * index and a Symbol reach the same entry. Some names here differ only by an underscore, so each
 * must stay at its own array position to keep the names apart.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class NomenclatureSeismic
    {
        /// <summary>
        /// Values run without gaps from 31 to 55, in the same order as the array entries.
        /// </summary>
        public enum Symbol
        {
            x = 31,
            s_1 = 32,
            s = 33,
            n = 34,
            M_cf = 35,
            M_pr = 36,
            V_h = 37,
            T_y_brace = 38,
            Phi_d = 39,
            A_g = 40,
            F_y = 41,
            M_max_beam_column = 42,
            r_n = 43,
            d_b = 44,
            t_p = 45,
            Lh = 46,
            L_Girder = 47,
            M_puh = 48,
            /// <summary>
            /// C_pr (49) and Cpr (55) are distinct entries, as are Lh (46) and L_h (52). Each name
            /// is reached only through its own index.
            /// </summary>
            C_pr = 49,
            R_y = 50,
            Z_e = 51,
            L_h = 52,
            V_g = 53,
            Cpr_FlangePlate = 54,
            Cpr = 55,
        }

        /// <summary>
        /// Positions 0 to 30 are null so that x sits at 31. Only order sets position, because the
        /// // N tails are comments.
        /// </summary>
        private static readonly NomenclatureTable s_table = new NomenclatureTable(new string[]
        {
            null, // 0
            null, // 1
            null, // 2
            null, // 3
            null, // 4
            null, // 5
            null, // 6
            null, // 7
            null, // 8
            null, // 9
            null, // 10
            null, // 11
            null, // 12
            null, // 13
            null, // 14
            null, // 15
            null, // 16
            null, // 17
            null, // 18
            null, // 19
            null, // 20
            null, // 21
            null, // 22
            null, // 23
            null, // 24
            null, // 25
            null, // 26
            null, // 27
            null, // 28
            null, // 29
            null, // 30
            "x", // 31
            "s_1", // 32
            "s", // 33
            "n", // 34
            "M_cf", // 35
            "M_pr", // 36
            "V_h", // 37
            "T_y_brace", // 38
            "Phi_d", // 39
            "A_g", // 40
            "F_y", // 41
            "M_max_beam_column", // 42
            "r_n", // 43
            "d_b", // 44
            "t_p", // 45
            "Lh", // 46
            "L_Girder", // 47
            "M_puh", // 48
            "C_pr", // 49
            "R_y", // 50
            "Z_e", // 51
            "L_h", // 52
            "V_g", // 53
            "Cpr_FlangePlate", // 54
            "Cpr", // 55
        });

        public static int Count() => s_table.Count();

        public static string DisplayName(int Index) => s_table.DisplayName(Index);

        /// <summary>
        /// Symbol.Cpr casts to 55 and gives the "Cpr" entry, while Symbol.C_pr casts to 49 and
        /// gives "C_pr". Each takes the same path as DisplayName with that int.
        /// </summary>
        public static string DisplayName(Symbol Symbol) => s_table.DisplayName((int)Symbol);

        /// <summary>
        /// Always returns an empty string and never touches s_table.
        /// </summary>
        public static string Description(int Index) => string.Empty;

        public static bool IsUsed(int Index) => s_table.IsUsed(Index);

        /// <summary>
        /// Clears through this class's own static instance only, leaving the other lists unchanged.
        /// </summary>
        public static void ClearUsed() => s_table.ClearUsed();
    }
}
