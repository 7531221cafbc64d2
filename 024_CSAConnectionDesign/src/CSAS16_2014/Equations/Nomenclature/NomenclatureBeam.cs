/*
 * Holds the display names of the beam equation symbols in a single static NomenclatureTable built
 * from a string array, where a symbol's array position is its identity. DisplayName works from a
 * raw index or from a Symbol cast to int. IsUsed and ClearUsed both go through the same shared
 * table, so its state is common to every caller.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class NomenclatureBeam
    {
        /// <summary>
        /// The values run without gaps from 60 to 111. Members beginning with λ are legal because
        /// C# identifiers may contain Unicode letters, and the table stores the same λ spelling.
        /// λLimit1, λLimit2 and λLimit3 are not adjacent; they sit at 60, 84 and 93. F_y is 63
        /// here, not 68 as in EquationNomenclatureHSSMitredKnee.
        /// </summary>
        public enum Symbol
        {
            λLimit1 = 60,
            λFactor = 61,
            h_o = 62,
            F_y = 63,
            t_w = 64,
            c = 65,
            d_Max_beam_L = 66,
            d = 67,
            V_r = 68,
            phi = 69,
            A_w = 70,
            F_s = 71,
            WebCrippling = 72,
            PhiInternal = 73,
            w = 74,
            N_Yielding = 75,
            t = 76,
            E = 77,
            Z_p = 78,
            t_p = 79,
            L_connector = 80,
            spa_V = 81,
            n = 82,
            L_h_n1 = 83,
            λLimit2 = 84,
            d_Max_beam_bt = 85,
            L_beam = 86,
            d_top = 87,
            w_beam = 88,
            M_cm = 89,
            F_cr = 90,
            S_net = 91,
            e = 92,
            λLimit3 = 93,
            F_u = 94,
            Z_net = 95,
            d_Max_beam_t = 96,
            f_d = 97,
            d_c = 98,
            D = 99,
            Ae = 100,
            U = 101,
            An = 102,
            V_CopedWebCapacity = 103,
            Nu = 104,
            f = 105,
            k = 106,
            F_cre = 107,
            Qs = 108,
            PhiMemberEnd = 109,
            F_allow = 110,
            c_c = 111,
        }

        /// <summary>
        /// Positions 0 to 59 are null and positions 60 to 111 hold the names, 112 in all. Each
        /// string must sit at the value of the enum member it names; for example, "V_r" is at 68.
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
            "λLimit1", // 60
            "λFactor", // 61
            "h_o", // 62
            "F_y", // 63
            "t_w", // 64
            "c", // 65
            "d_Max_beam_L", // 66
            "d", // 67
            "V_r", // 68
            "phi", // 69
            "A_w", // 70
            "F_s", // 71
            "WebCrippling", // 72
            "PhiInternal", // 73
            "w", // 74
            "N_Yielding", // 75
            "t", // 76
            "E", // 77
            "Z_p", // 78
            "t_p", // 79
            "L_connector", // 80
            "spa_V", // 81
            "n", // 82
            "L_h_n1", // 83
            "λLimit2", // 84
            "d_Max_beam_bt", // 85
            "L_beam", // 86
            "d_top", // 87
            "w_beam", // 88
            "M_cm", // 89
            "F_cr", // 90
            "S_net", // 91
            "e", // 92
            "λLimit3", // 93
            "F_u", // 94
            "Z_net", // 95
            "d_Max_beam_t", // 96
            "f_d", // 97
            "d_c", // 98
            "D", // 99
            "Ae", // 100
            "U", // 101
            "An", // 102
            "V_CopedWebCapacity", // 103
            "Nu", // 104
            "f", // 105
            "k", // 106
            "F_cre", // 107
            "Qs", // 108
            "PhiMemberEnd", // 109
            "F_allow", // 110
            "c_c", // 111
        });

        /// <summary>
        /// Forwards to s_table, whose array has 112 positions, including the 60 null ones at the
        /// start.
        /// </summary>
        public static int Count() => s_table.Count();

        /// <summary>
        /// The int goes through unchecked here, so 0 to 59 point at null slots and anything past
        /// 111 lies beyond the array.
        /// </summary>
        public static string DisplayName(int Index) => s_table.DisplayName(Index);

        /// <summary>
        /// For example, Symbol.c_c casts to 111, the last slot, which holds "c_c".
        /// </summary>
        public static string DisplayName(Symbol Symbol) => s_table.DisplayName((int)Symbol);

        /// <summary>
        /// Always returns the empty string, whatever the index.
        /// </summary>
        public static string Description(int Index) => string.Empty;

        /// <summary>
        /// Looks up one raw index in the shared static table.
        /// </summary>
        public static bool IsUsed(int Index) => s_table.IsUsed(Index);

        /// <summary>
        /// Forwards to the single static s_table, so the change is seen through IsUsed by every
        /// caller of NomenclatureBeam.
        /// </summary>
        public static void ClearUsed() => s_table.ClearUsed();
    }
}
