/*
 * Holds the bolt-check symbol names in a fixed string array whose positions match the Symbol enum
 * values, and forwards every lookup to one static NomenclatureTable built from it. A caller may
 * pass a raw index or a Symbol; both end up as the same int into the same table. Names such as t,
 * d_b and V_f also appear in other Nomenclature lists at other indices, so an index only has
 * meaning together with this class.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class NomenclatureBolts
    {
        /// <summary>
        /// Values are contiguous from 55 to 96 and match array positions 55 to 96. U_coeff = 96 is
        /// also the last array entry, so the array has 97 slots, 0 through 96.
        /// </summary>
        public enum Symbol
        {
            /// <summary>
            /// P_t_min starts at 55 because array positions 0 to 54 are filled with null.
            /// </summary>
            P_t_min = 55,
            k_1dist = 56,
            d_bt = 57,
            T_r = 58,
            phi_b = 59,
            A_b = 60,
            F_ub = 61,
            V_r = 62,
            phi_u = 63,
            u_t = 64,
            A_nt = 65,
            F_u = 66,
            A_gv = 67,
            F_y = 68,
            L = 69,
            BetaL = 70,
            P_DesignTension = 71,
            PhiTensionBolts = 72,
            A_BoltNetAreaByThreadVsShear = 73,
            F_BoltUltimateByThreadVsShear = 74,
            interaction = 75,
            V_f = 76,
            T_f = 77,
            V_rb = 78,
            n_b = 79,
            m = 80,
            P_boltgroup = 81,
            C_w = 82,
            V_Ra = 83,
            phi_br = 84,
            t = 85,
            V_rs = 86,
            f_r = 87,
            c_1 = 88,
            k_s = 89,
            V_rl = 90,
            eta = 91,
            P_br = 92,
            t_post = 93,
            d_b = 94,
            P_BS = 95,
            U_coeff = 96,
        }

        /// <summary>
        /// Only the order of entries fixes their positions. The // N tails are comments and nothing
        /// checks them against the enum. Several names differ only in a suffix, such as V_r, V_rb,
        /// V_rs and V_rl, or d_b and d_bt. A name copied into the wrong slot still compiles and
        /// simply produces the wrong name for that index.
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
            null, // 31
            null, // 32
            null, // 33
            null, // 34
            null, // 35
            null, // 36
            null, // 37
            null, // 38
            null, // 39
            null, // 40
            null, // 41
            null, // 42
            null, // 43
            null, // 44
            null, // 45
            null, // 46
            null, // 47
            null, // 48
            null, // 49
            null, // 50
            null, // 51
            null, // 52
            null, // 53
            null, // 54
            "P_t_min", // 55
            "k_1dist", // 56
            "d_bt", // 57
            "T_r", // 58
            "phi_b", // 59
            "A_b", // 60
            "F_ub", // 61
            "V_r", // 62
            "phi_u", // 63
            "u_t", // 64
            "A_nt", // 65
            "F_u", // 66
            "A_gv", // 67
            "F_y", // 68
            "L", // 69
            "BetaL", // 70
            "P_DesignTension", // 71
            "PhiTensionBolts", // 72
            "A_BoltNetAreaByThreadVsShear", // 73
            "F_BoltUltimateByThreadVsShear", // 74
            "interaction", // 75
            "V_f", // 76
            "T_f", // 77
            "V_rb", // 78
            "n_b", // 79
            "m", // 80
            "P_boltgroup", // 81
            "C_w", // 82
            "V_Ra", // 83
            "phi_br", // 84
            "t", // 85
            "V_rs", // 86
            "f_r", // 87
            "c_1", // 88
            "k_s", // 89
            "V_rl", // 90
            "eta", // 91
            "P_br", // 92
            "t_post", // 93
            "d_b", // 94
            "P_BS", // 95
            "U_coeff", // 96
        });

        /// <summary>
        /// Reads the table built from the array. The enum plays no part, so a Symbol value added
        /// without an array entry is not reflected here.
        /// </summary>
        public static int Count() => s_table.Count();

        public static string DisplayName(int Index) => s_table.DisplayName(Index);

        /// <summary>
        /// Symbol.V_r casts to 62 and reaches the table exactly as DisplayName(62) would. The array
        /// entry at 62 is "V_r".
        /// </summary>
        public static string DisplayName(Symbol Symbol) => s_table.DisplayName((int)Symbol);

        /// <summary>
        /// Returns an empty string for any index, in range or not, without touching s_table.
        /// </summary>
        public static string Description(int Index) => string.Empty;

        /// <summary>
        /// Asks this class's own table. Any use state it reports is separate from the other
        /// Nomenclature lists but shared by every caller of NomenclatureBolts.
        /// </summary>
        public static bool IsUsed(int Index) => s_table.IsUsed(Index);

        /// <summary>
        /// Resets through the same static instance that IsUsed reads, so it affects all callers of
        /// this class and no other list.
        /// </summary>
        public static void ClearUsed() => s_table.ClearUsed();
    }
}
