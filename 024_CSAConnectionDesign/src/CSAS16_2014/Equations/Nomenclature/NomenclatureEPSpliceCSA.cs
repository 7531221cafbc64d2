/*
 * Holds the end-plate splice symbol names in a fixed string array, with each name at the position
 * equal to its Symbol enum value. All lookups forward to one static NomenclatureTable built from
 * that array. An int index and a Symbol therefore reach the same entry, and any use state behind
 * IsUsed and ClearUsed exists once per process for this class. Names such as t, d_h, V_r and V_f
 * also appear in other lists at other indices, so an index is only meaningful within this class.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class NomenclatureEPSpliceCSA
    {
        /// <summary>
        /// Values are contiguous from 95 to 124, in the same order as the array entries. A new
        /// symbol takes 125 and needs a string appended after "f_yb".
        /// </summary>
        public enum Symbol
        {
            w_eq = 95,
            M_yl = 96,
            d = 97,
            /// <summary>
            /// t is 98 here, but t is 85 in NomenclatureBolts and 102 in NomenclatureBracing.
            /// Passing an index from one class to another returns a different name.
            /// </summary>
            t = 98,
            t_p = 99,
            f_pl = 100,
            n_t = 101,
            d_h = 102,
            e_1prima = 103,
            d_prima = 104,
            /// <summary>
            /// V_r (105) and V_f (106) also exist in NomenclatureBolts as 62 and 76. The two sets
            /// of indices are independent.
            /// </summary>
            V_r = 105,
            V_f = 106,
            n = 107,
            k_r = 108,
            d_34 = 109,
            e_2 = 110,
            q = 111,
            v = 112,
            r_af = 113,
            b_plate = 114,
            b = 115,
            u = 116,
            c_dist = 117,
            m_p = 118,
            M_r = 119,
            phi_b = 120,
            N_tf = 121,
            a_p = 122,
            d_f = 123,
            f_yb = 124,
        }

        /// <summary>
        /// Positions 0 to 94 are null so that w_eq lands at 95. Only the order of entries sets
        /// positions; the // N tails are comments that nothing checks.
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
            null, // 55
            null, // 56
            null, // 57
            null, // 58
            null, // 59
            null, // 60
            null, // 61
            null, // 62
            null, // 63
            null, // 64
            null, // 65
            null, // 66
            null, // 67
            null, // 68
            null, // 69
            null, // 70
            null, // 71
            null, // 72
            null, // 73
            null, // 74
            null, // 75
            null, // 76
            null, // 77
            null, // 78
            null, // 79
            null, // 80
            null, // 81
            null, // 82
            null, // 83
            null, // 84
            null, // 85
            null, // 86
            null, // 87
            null, // 88
            null, // 89
            null, // 90
            null, // 91
            null, // 92
            null, // 93
            null, // 94
            "w_eq", // 95
            "M_yl", // 96
            "d", // 97
            "t", // 98
            "t_p", // 99
            "f_pl", // 100
            "n_t", // 101
            "d_h", // 102
            "e_1prima", // 103
            "d_prima", // 104
            "V_r", // 105
            "V_f", // 106
            "n", // 107
            "k_r", // 108
            "d_34", // 109
            "e_2", // 110
            "q", // 111
            "v", // 112
            "r_af", // 113
            "b_plate", // 114
            "b", // 115
            "u", // 116
            "c_dist", // 117
            "m_p", // 118
            "M_r", // 119
            "phi_b", // 120
            "N_tf", // 121
            "a_p", // 122
            "d_f", // 123
            "f_yb", // 124
        });

        /// <summary>
        /// Goes to the table built from the array. The enum is not involved, so a Symbol value
        /// without an array entry is not reflected.
        /// </summary>
        public static int Count() => s_table.Count();

        public static string DisplayName(int Index) => s_table.DisplayName(Index);

        /// <summary>
        /// Symbol.f_yb casts to 124, the last array position, whose entry is "f_yb", and goes down
        /// the same path as DisplayName(124).
        /// </summary>
        public static string DisplayName(Symbol Symbol) => s_table.DisplayName((int)Symbol);

        /// <summary>
        /// Returns an empty string for any index and never reads s_table.
        /// </summary>
        public static string Description(int Index) => string.Empty;

        /// <summary>
        /// Asks this class's own static table, independent of the other Nomenclature lists.
        /// </summary>
        public static bool IsUsed(int Index) => s_table.IsUsed(Index);

        /// <summary>
        /// Resets only this class's single table, and so affects every caller of
        /// NomenclatureEPSpliceCSA.
        /// </summary>
        public static void ClearUsed() => s_table.ClearUsed();
    }
}
