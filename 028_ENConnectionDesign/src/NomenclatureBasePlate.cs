/*
 * Maps each base plate symbol number to the name the equations print, and records in a static flag
 * array which numbers DisplayName has served since the last ClearUsed. Equations name symbols in
 * three ways: by a raw number, by a member of IDs cast to its number, or by one of the static
 * properties at the end, which pass a fixed number to DisplayName. All three paths set the same
 * flags. Description and IsUsed read the tables without changing them, so a nomenclature listing
 * can collect the used symbols afterwards.
 */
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
        public enum IDs
        {
            /// <summary>
            /// Each value is an index into Names, and the entry there matches the member's
            /// spelling. For example, A_vs = 126 gives "A_vs".
            /// </summary>
            A_vs = 126,
            B = 127,
            B_eff = 128,
            D = 129,
            F_fs = 130,
            F_fsRd = 131,
            L_w = 132,
            M_pRd = 133,
            M_secEd = 134,
            V_sRd = 135,
            b_s = 136,
            /// <summary>
            /// Some members point back into the low numbered range: f_yp = 37, t_p = 75, t_f = 70,
            /// gamma_M0 = 41, N_eff = 111, N_Ed = 59, b = 9, h_c = 43, b_p = 13 and c = 17. Each
            /// resolves to that earlier entry.
            /// </summary>
            f_yp = 37,
            f_ys = 137,
            gamma_M0_Pl_weld = 138,
            h_s = 139,
            l = 140,
            s = 141,
            t_fs = 142,
            t_fsBot = 143,
            t_fsTop = 144,
            t_p = 75,
            t_ws = 145,
            L_tc = 146,
            h_col = 147,
            e2 = 148,
            L_rc = 149,
            t_f = 70,
            mr_Rd = 150,
            F_ClRd = 151,
            z = 152,
            z_Tr = 153,
            /// <summary>
            /// Names holds "e" at both 21 and 154, and this member selects 154. The two numbers set
            /// separate flags, so a listing can show "e" twice.
            /// </summary>
            e = 154,
            F_TrRd = 155,
            z_Cl = 156,
            z_Cr = 157,
            F_tRdR = 158,
            F_twcRdR = 159,
            F_tplRdR = 160,
            M_c = 161,
            L_effCriticalMemberComponent = 162,
            gamma_M0 = 41,
            l_designHeight = 163,
            N_eff = 111,
            Symbol_f_paver = 164,
            Symbol_f_p = 165,
            Symbol_f_pmax = 166,
            A = 167,
            N_Ed = 59,
            f_j = 168,
            /// <summary>
            /// m is 169, the only entry spelled "m". Names[57] is "m_x", a different symbol.
            /// </summary>
            m = 169,
            V_Ed = 170,
            h_g = 171,
            d_eff = 172,
            M_csl = 173,
            b_sl = 174,
            t_sl = 175,
            f_ysl = 176,
            F_TlRd = 177,
            F_t_w_c_Rd = 178,
            F_t_pl_Rd = 179,
            F_cp_Rd = 180,
            F_ccfc_Rd = 181,
            /// <summary>
            /// The Symbol_ members resolve to entries that carry the Symbol_ prefix in their text,
            /// such as Names[182] = "Symbol_IsMajorAxis". They are separate from shorter names like
            /// "Y" at 125 or "h_c" at 43.
            /// </summary>
            Symbol_IsMajorAxis = 182,
            Symbol_n_cantilever = 183,
            Symbol_b_p = 184,
            Symbol_b_c = 185,
            Symbol_h_c = 186,
            Symbol_f_pmin = 187,
            Symbol_B_eff = 188,
            Symbol_Y = 189,
            Symbol_M_Ed = 190,
            Symbol_M_1 = 191,
            Symbol_M_2 = 192,
            w = 193,
            f_jd = 194,
            s_lug = 195,
            s_ = 196,
            F_Ed = 197,
            z_Tl = 198,
            V_c = 199,
            b = 9,
            f_cd = 200,
            minimumLongDim = 201,
            h_c = 43,
            f_rWeld = 202,
            f_cWeld = 203,
            f_vWeld = 204,
            minimumTransDim = 205,
            b_p = 13,
            M_Ed = 206,
            /// <summary>
            /// h selects 207. Names[42] is also "h", and the two numbers are flagged independently.
            /// </summary>
            h = 207,
            DistanceToBolts = 208,
            F_cRdR = 209,
            F_cplRdR = 210,
            F_cfcRd = 211,
            Symbol_M_strip = 212,
            Symbol_b_eff = 213,
            ShearLugMaxCompressiveMoment = 214,
            ShearForceAtColumnBase = 215,
            GuaranteedAnchorLength = 216,
            ShearLugDimension = 217,
            M_j = 218,
            c = 17,
            /// <summary>
            /// 219 is the highest member. Entries 220 to 224 are reached through the properties at
            /// the end, and entries 225 to 237 only through the int overload.
            /// </summary>
            F_CrRd = 219,
        }

        /// <summary>
        /// Symbols by index. Most equations name a symbol by its number; the name at a number is the
        /// value that the equations print beside it, and null marks a number whose symbol no equation
        /// shows. Symbols named only through IDs follow the numbered ones.
        /// </summary>
        private static readonly string[] Names = new string[]
        {
            null, // 0
            null, // 1
            null, // 2
            "A_col", // 3
            "A_eff", // 4
            "A_preq", // 5
            null, // 6
            null, // 7
            null, // 8
            "b", // 9
            null, // 10
            "b_eff", // 11
            "b_f", // 12
            "b_p", // 13
            null, // 14
            null, // 15
            null, // 16
            "c", // 17
            "d", // 18
            null, // 19
            null, // 20
            "e", // 21
            "e_x", // 22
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
            "f_yp", // 37
            null, // 38
            null, // 39
            null, // 40
            "gamma_M0", // 41
            "h", // 42
            "h_c", // 43
            null, // 44
            "h_p", // 45
            null, // 46
            null, // 47
            "l_eff", // 48
            null, // 49
            null, // 50
            null, // 51
            null, // 52
            null, // 53
            null, // 54
            null, // 55
            null, // 56
            "m_x", // 57
            "n", // 58
            "N_Ed", // 59
            null, // 60
            null, // 61
            null, // 62
            null, // 63
            null, // 64
            "p", // 65
            "P_col", // 66
            null, // 67
            null, // 68
            "t", // 69
            "t_f", // 70
            null, // 71
            null, // 72
            null, // 73
            null, // 74
            "t_p", // 75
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
            "m_cantilever", // 92
            "n_cantilever", // 93
            null, // 94
            "n_cantileverDistance", // 95
            null, // 96
            null, // 97
            "M_EdM", // 98
            "M_EdN", // 99
            null, // 100
            null, // 101
            null, // 102
            null, // 103
            "T_fastener", // 104
            "L_fastener", // 105
            null, // 106
            null, // 107
            null, // 108
            null, // 109
            null, // 110
            "N_eff", // 111
            "Delta_dim", // 112
            null, // 113
            null, // 114
            null, // 115
            null, // 116
            "b_c", // 117
            null, // 118
            null, // 119
            "f_paver", // 120
            null, // 121
            null, // 122
            null, // 123
            null, // 124
            "Y", // 125
            "A_vs", // 126
            "B", // 127
            "B_eff", // 128
            "D", // 129
            "F_fs", // 130
            "F_fsRd", // 131
            "L_w", // 132
            "M_pRd", // 133
            "M_secEd", // 134
            "V_sRd", // 135
            "b_s", // 136
            "f_ys", // 137
            "gamma_M0_Pl_weld", // 138
            "h_s", // 139
            "l", // 140
            "s", // 141
            "t_fs", // 142
            "t_fsBot", // 143
            "t_fsTop", // 144
            "t_ws", // 145
            "L_tc", // 146
            "h_col", // 147
            "e2", // 148
            "L_rc", // 149
            "mr_Rd", // 150
            "F_ClRd", // 151
            "z", // 152
            "z_Tr", // 153
            "e", // 154
            "F_TrRd", // 155
            "z_Cl", // 156
            "z_Cr", // 157
            "F_tRdR", // 158
            "F_twcRdR", // 159
            "F_tplRdR", // 160
            "M_c", // 161
            "L_effCriticalMemberComponent", // 162
            "l_designHeight", // 163
            "Symbol_f_paver", // 164
            "Symbol_f_p", // 165
            "Symbol_f_pmax", // 166
            "A", // 167
            "f_j", // 168
            "m", // 169
            "V_Ed", // 170
            "h_g", // 171
            "d_eff", // 172
            "M_csl", // 173
            "b_sl", // 174
            "t_sl", // 175
            "f_ysl", // 176
            "F_TlRd", // 177
            "F_t_w_c_Rd", // 178
            "F_t_pl_Rd", // 179
            "F_cp_Rd", // 180
            "F_ccfc_Rd", // 181
            "Symbol_IsMajorAxis", // 182
            "Symbol_n_cantilever", // 183
            "Symbol_b_p", // 184
            "Symbol_b_c", // 185
            "Symbol_h_c", // 186
            "Symbol_f_pmin", // 187
            "Symbol_B_eff", // 188
            "Symbol_Y", // 189
            "Symbol_M_Ed", // 190
            "Symbol_M_1", // 191
            "Symbol_M_2", // 192
            "w", // 193
            "f_jd", // 194
            "s_lug", // 195
            "s_", // 196
            "F_Ed", // 197
            "z_Tl", // 198
            "V_c", // 199
            "f_cd", // 200
            "minimumLongDim", // 201
            "f_rWeld", // 202
            "f_cWeld", // 203
            "f_vWeld", // 204
            "minimumTransDim", // 205
            "M_Ed", // 206
            "h", // 207
            "DistanceToBolts", // 208
            "F_cRdR", // 209
            "F_cplRdR", // 210
            "F_cfcRd", // 211
            "Symbol_M_strip", // 212
            "Symbol_b_eff", // 213
            "ShearLugMaxCompressiveMoment", // 214
            "ShearForceAtColumnBase", // 215
            "GuaranteedAnchorLength", // 216
            "ShearLugDimension", // 217
            "M_j", // 218
            "F_CrRd", // 219
            "X", // 220
            "F_C_Rd", // 221
            "m_dist_cant_perp", // 222
            "lambda_cantilever", // 223
            "m_dist_cant_parallel", // 224
            "alpha_cc", // 225
            "f_ck", // 226
            "gamma_c", // 227
            "A_c0", // 228
            "b_1", // 229
            "d_1", // 230
            "A_c1", // 231
            "A_c1/A_c0", // 232
            "alpha_bearing", // 233
            "beta_j", // 234
            "f_yc", // 235
            "W_plc", // 236
            "M_cRd", // 237
        };
        /// <summary>
        /// Has the same length as Names, so every valid name index has its own flag.
        /// </summary>
        private static readonly bool[] Used = new bool[Names.Length];

        public static int Count()
        {
            // Gives 238, covering indices 0 to 237, null entries included.
            return Names.Length;
        }

        public static string DisplayName(IDs Item)
        {
            // Casts to the member's number. For example, IDs.V_Ed gives 170, which returns "V_Ed"
            // and flags 170.
            return DisplayName((int)Item);
        }

        public static string DisplayName(int Index)
        {
            // Marks the index before reading it, even when the entry is null. An index outside 0
            // to 237 throws.
            Used[Index] = true;
            return Names[Index];
        }

        public static string Description(int Index)
        {
            // Reads without flagging, so a listing built from the flags leaves them as they are.
            return Names[Index];
        }

        public static bool IsUsed(int Index)
        {
            // True only once DisplayName, or a property that calls it, has served this index since
            // the last ClearUsed.
            return Used[Index];
        }

        public static void ClearUsed()
        {
            // The flags are static and shared, so this resets them for every report and equation
            // at once.
            Array.Clear(Used, 0, Used.Length);
        }

        // Some equations name a symbol as a member of this class; each member gives the symbol's display name.
        public static string X => DisplayName(220);
        /// <summary>
        /// Like X, these five properties pass a fixed number from 220 to 224 because IDs has no
        /// members for those numbers. Each read flags its index.
        /// </summary>
        public static string F_C_Rd => DisplayName(221);
        public static string m_dist_cant_perp => DisplayName(222);
        public static string lambda_cantilever => DisplayName(223);
        public static string m_dist_cant_parallel => DisplayName(224);
        /// <summary>
        /// Goes through IDs.h_c, which is 43, and returns "h_c". It does not use 186, which holds
        /// "Symbol_h_c".
        /// </summary>
        public static string h_c => DisplayName((int)IDs.h_c);
        public static string b => DisplayName((int)IDs.b);
        /// <summary>
        /// IDs.N_Ed is 59, so this returns Names[59], "N_Ed".
        /// </summary>
        public static string N_Ed => DisplayName((int)IDs.N_Ed);
        public static string b_p => DisplayName((int)IDs.b_p);
        /// <summary>
        /// Uses 18 directly, where Names holds "d".
        /// </summary>
        public static string d => DisplayName(18);
        /// <summary>
        /// Resolves to 182, so the returned text keeps the prefix: "Symbol_IsMajorAxis".
        /// </summary>
        public static string IsMajorAxis => DisplayName((int)IDs.Symbol_IsMajorAxis);
    }
}
