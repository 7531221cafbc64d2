/*
 * Resolves the BEP equation symbols to display names through one static NomenclatureTable built
 * once from a string array. The array position is the symbol's identity: a Symbol value cast to
 * int, or a raw index, selects the string. The state that IsUsed and ClearUsed touch sits in the
 * same table and is shared by all callers.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class NomenclatureBEP
    {
        /// <summary>
        /// The values are consecutive from 107 to 180. C# names are case-sensitive, so g (113) and
        /// G (174), h_1 (115) and h1 (168), p_fi (116) and Pfi (172), L_c (125) and Lc (161), d_e
        /// (123) and de (178), and b_p (114) and bp (167) are distinct members with separate slots.
        /// Here b is 157, whereas in EquationNomenclatureHSSMitredKnee it is 61.
        /// </summary>
        public enum Symbol
        {
            R_tbeNoPry = 107,
            P_t = 108,
            d_0 = 109,
            d_1 = 110,
            d_2 = 111,
            d_3 = 112,
            g = 113,
            b_p = 114,
            h_1 = 115,
            p_fi = 116,
            h_3 = 117,
            s = 118,
            h_0 = 119,
            p_fo = 120,
            g_ = 121,
            p_b = 122,
            d_e = 123,
            R_vt = 124,
            L_c = 125,
            t = 126,
            F_u = 127,
            d = 128,
            eM_r = 129,
            ephi_d = 130,
            et_c = 131,
            eF_yc = 132,
            eY_c = 133,
            Y_t = 134,
            h_2 = 135,
            gage = 136,
            P_bm = 137,
            phi = 138,
            n = 139,
            R_uni = 140,
            R_ui = 141,
            n_o = 142,
            R_uno = 143,
            R_uo = 144,
            t_smin1 = 145,
            w_prime = 146,
            F_ybi = 147,
            F_yssi = 148,
            x = 149,
            L_s = 150,
            t_p = 151,
            ApplicableStrengthBolts = 152,
            ArBolts = 153,
            F_t = 154,
            t_smin = 155,
            t_smin2 = 156,
            b = 157,
            f_yss = 158,
            h = 159,
            Lp = 160,
            Lc = 161,
            R_tbePry = 162,
            Q_maxo = 163,
            Q_maxi = 164,
            T_b = 165,
            Yp = 166,
            bp = 167,
            h1 = 168,
            h2 = 169,
            Pfo = 170,
            h3 = 171,
            Pfi = 172,
            h4 = 173,
            G = 174,
            Pb = 175,
            eM_yc = 176,
            h0 = 177,
            de = 178,
            Q_max = 179,
            p_f = 180,
        }

        /// <summary>
        /// Positions 0 to 106 are null and positions 107 to 180 hold the names, 181 in all. A new
        /// symbol needs its string appended at the next position and an enum member with that same
        /// value. Inserting a string in the middle would shift every later string away from its
        /// enum value.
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
            null, // 95
            null, // 96
            null, // 97
            null, // 98
            null, // 99
            null, // 100
            null, // 101
            null, // 102
            null, // 103
            null, // 104
            null, // 105
            null, // 106
            "R_tbeNoPry", // 107
            "P_t", // 108
            "d_0", // 109
            "d_1", // 110
            "d_2", // 111
            "d_3", // 112
            "g", // 113
            "b_p", // 114
            "h_1", // 115
            "p_fi", // 116
            "h_3", // 117
            "s", // 118
            "h_0", // 119
            "p_fo", // 120
            "g_", // 121
            "p_b", // 122
            "d_e", // 123
            "R_vt", // 124
            "L_c", // 125
            "t", // 126
            "F_u", // 127
            "d", // 128
            "eM_r", // 129
            "ephi_d", // 130
            "et_c", // 131
            "eF_yc", // 132
            "eY_c", // 133
            "Y_t", // 134
            "h_2", // 135
            "gage", // 136
            "P_bm", // 137
            "phi", // 138
            "n", // 139
            "R_uni", // 140
            "R_ui", // 141
            "n_o", // 142
            "R_uno", // 143
            "R_uo", // 144
            "t_smin1", // 145
            "w_prime", // 146
            "F_ybi", // 147
            "F_yssi", // 148
            "x", // 149
            "L_s", // 150
            "t_p", // 151
            "ApplicableStrengthBolts", // 152
            "ArBolts", // 153
            "F_t", // 154
            "t_smin", // 155
            "t_smin2", // 156
            "b", // 157
            "f_yss", // 158
            "h", // 159
            "Lp", // 160
            "Lc", // 161
            "R_tbePry", // 162
            "Q_maxo", // 163
            "Q_maxi", // 164
            "T_b", // 165
            "Yp", // 166
            "bp", // 167
            "h1", // 168
            "h2", // 169
            "Pfo", // 170
            "h3", // 171
            "Pfi", // 172
            "h4", // 173
            "G", // 174
            "Pb", // 175
            "eM_yc", // 176
            "h0", // 177
            "de", // 178
            "Q_max", // 179
            "p_f", // 180
        });

        /// <summary>
        /// Forwards to s_table; of the 181 positions in its array, 107 are null.
        /// </summary>
        public static int Count() => s_table.Count();

        /// <summary>
        /// Passes the int on unchanged, so an index below 107 lands on a null slot and an index
        /// above 180 is outside the array.
        /// </summary>
        public static string DisplayName(int Index) => s_table.DisplayName(Index);

        /// <summary>
        /// For example, Symbol.R_tbeNoPry casts to 107, the first named slot, whose string is
        /// "R_tbeNoPry".
        /// </summary>
        public static string DisplayName(Symbol Symbol) => s_table.DisplayName((int)Symbol);

        /// <summary>
        /// Returns an empty string whatever Index is, so no description is available for any BEP
        /// symbol.
        /// </summary>
        public static string Description(int Index) => string.Empty;

        /// <summary>
        /// Checks one raw index in the shared table; for example, g and G are queried separately as
        /// 113 and 174.
        /// </summary>
        public static bool IsUsed(int Index) => s_table.IsUsed(Index);

        /// <summary>
        /// Acts on the one static table, so the change shows through IsUsed for every caller of
        /// NomenclatureBEP at once.
        /// </summary>
        public static void ClearUsed() => s_table.ClearUsed();
    }
}
