/*
 * Lists the stiffener and web-doubler symbol names in a fixed string array, with each name at the
 * position given by its Symbol enum value. All public members forward to one static
 * NomenclatureTable built from that array. A raw index and a Symbol reach the same entry, and any
 * use state behind IsUsed and ClearUsed exists once for this class. Several names differ only in
 * letter case, and since C# strings and enum members are case-sensitive, each of these is a
 * separate symbol with its own index.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class NomenclatureStiffeners
    {
        /// <summary>
        /// Values are contiguous from 74 to 101, in the same order as the array entries. A new
        /// symbol takes 102 and needs a string appended after "k_v".
        /// </summary>
        public enum Symbol
        {
            MemberEnd = 74,
            MemberWebYieldStrength = 75,
            PhiBe = 76,
            /// <summary>
            /// W_c (77) and w_c (91) are separate entries that differ only in case.
            /// </summary>
            W_c = 77,
            N = 78,
            t = 79,
            F_y = 80,
            E = 81,
            PhiBi = 82,
            TransverseStiffenerRequired = 83,
            Column_End = 84,
            /// <summary>
            /// d_c is 85 here but 90 in NomenclatureColumnPanel. The index is only read against
            /// this class's table.
            /// </summary>
            d_c = 85,
            Crack = 86,
            g = 87,
            b_c_Max = 88,
            b_c = 89,
            w_col = 90,
            w_c = 91,
            ConnectorWeldedToColumn = 92,
            T_c = 93,
            /// <summary>
            /// T_c (93) and t_c (95) differ only in case, like E (81) and e (97).
            /// </summary>
            phi = 94,
            t_c = 95,
            F_yc = 96,
            e = 97,
            c_b = 98,
            WebDoublerMinThk_A = 99,
            h = 100,
            k_v = 101,
        }

        /// <summary>
        /// Positions 0 to 73 are null so that MemberEnd lands at 74. Position comes only from the
        /// order of entries; the // N tails are comments and nothing checks them.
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
            "MemberEnd", // 74
            "MemberWebYieldStrength", // 75
            "PhiBe", // 76
            "W_c", // 77
            "N", // 78
            "t", // 79
            "F_y", // 80
            "E", // 81
            "PhiBi", // 82
            "TransverseStiffenerRequired", // 83
            "Column_End", // 84
            "d_c", // 85
            "Crack", // 86
            "g", // 87
            "b_c_Max", // 88
            "b_c", // 89
            "w_col", // 90
            "w_c", // 91
            "ConnectorWeldedToColumn", // 92
            "T_c", // 93
            "phi", // 94
            "t_c", // 95
            "F_yc", // 96
            "e", // 97
            "c_b", // 98
            "WebDoublerMinThk_A", // 99
            "h", // 100
            "k_v", // 101
        });

        /// <summary>
        /// Reads the table built from the array, not the enum, so a Symbol value without an array
        /// entry is not counted.
        /// </summary>
        public static int Count() => s_table.Count();

        public static string DisplayName(int Index) => s_table.DisplayName(Index);

        /// <summary>
        /// Symbol.k_v casts to 101, the last array position, whose entry is "k_v". Symbol.W_c gives
        /// 77 and Symbol.w_c gives 91.
        /// </summary>
        public static string DisplayName(Symbol Symbol) => s_table.DisplayName((int)Symbol);

        /// <summary>
        /// Returns an empty string for every index without consulting s_table.
        /// </summary>
        public static string Description(int Index) => string.Empty;

        public static bool IsUsed(int Index) => s_table.IsUsed(Index);

        /// <summary>
        /// Resets through this class's single static table. Every caller of NomenclatureStiffeners
        /// sees the result, and the other lists are untouched.
        /// </summary>
        public static void ClearUsed() => s_table.ClearUsed();
    }
}
