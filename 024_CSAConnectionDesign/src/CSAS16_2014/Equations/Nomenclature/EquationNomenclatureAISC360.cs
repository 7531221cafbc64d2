using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class EquationNomenclatureAISC360
    {
        public enum Symbol
        {
            Pn = 145,
            t_p = 146,
            p = 147,
            F_yp = 148,
            N_bolts = 149,
            b1 = 150,
            M_U = 151,
            t = 152,
            F_y = 153,
            WeldLength = 154,
            D = 155,
            b_prime = 156,
            b = 157,
            d = 158,
            C = 159,
            T = 160,
            L_SS = 161,
            l_b = 162,
            W = 163,
            c_setback = 164,
            e = 165,
            W_SS = 166,
            Cb = 167,
            b_1 = 168,
            d_0 = 169,
            k_net = 170,
            CSADesignStrength = 171,
            CSAF_y = 172,
            CSAf3 = 173,
            FactorH_ReactionSideBreakThroughTheHSSFace = 174,
            B = 175,
            r3 = 176,
            FactorG_ReactionSideBreakThroughTheHSSFace = 177,
            t_req = 178,
            B_SS = 179,
            TbRemaining = 180,
            Tb = 181,
            NumberOfBolts = 182,
            Beta = 183,
            Alpha = 184,
            Delta = 185,
            Interaction = 186,
            Vf = 187,
            Vc = 188,
            Mf = 189,
            Mc = 190,
            r2 = 191,
            FactorF_ReactionSideBreakThroughTheHSSFace = 192,
            CSAk1 = 193,
            r = 194,
            CSAr_CHSPlate = 195,
            rho = 196,
            a1 = 197,
            CSAResistanceFactor = 198,
            A = 199,
            CSAr1 = 200,
            M_n = 201,
            Omega = 202,
            F_cr = 203,
            S_net = 204,
            t_min = 205,
            P_tb = 206,
            Q = 207,
            B_bolts = 208,
            CSAp_alpha_crit = 209,
            A_s = 210,
            R_n_eccentric = 211,
            PhiOmega = 212,
            r_n_eccentric_bolt = 213,
            r_n_eccentric_bm = 214,
            F_ye = 215,
            F_u = 216,
            R_CHS = 217,
            ϕ_HSS = 218,
            k_SS = 219,
            t_HSS = 220,
            CSAk3 = 221,
            X = 222,
            BetaPrying = 223,
            T_avail = 224,
            P = 225,
            rho_c1 = 226,
            a = 227,
            Pry = 228,
            DeltaPrying = 229,
            c_t = 230,
            A_fn = 231,
            A_fg = 232,
            M_u = 233,
            Ømeg = 234,
            S_x = 235,
            Z_x = 236,
            CSAD = 237,
        }

        private static readonly string[] s_symbols = new string[]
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
            null, // 107
            null, // 108
            null, // 109
            null, // 110
            null, // 111
            null, // 112
            null, // 113
            null, // 114
            null, // 115
            null, // 116
            null, // 117
            null, // 118
            null, // 119
            null, // 120
            null, // 121
            null, // 122
            null, // 123
            null, // 124
            null, // 125
            null, // 126
            null, // 127
            null, // 128
            null, // 129
            null, // 130
            null, // 131
            null, // 132
            null, // 133
            null, // 134
            null, // 135
            null, // 136
            null, // 137
            null, // 138
            null, // 139
            null, // 140
            null, // 141
            null, // 142
            null, // 143
            null, // 144
            "Pn", // 145
            "t_p", // 146
            "p", // 147
            "F_yp", // 148
            "N_bolts", // 149
            "b1", // 150
            "M_U", // 151
            "t", // 152
            "F_y", // 153
            "WeldLength", // 154
            "D", // 155
            "b_prime", // 156
            "b", // 157
            "d", // 158
            "C", // 159
            "T", // 160
            "L_SS", // 161
            "l_b", // 162
            "W", // 163
            "c_setback", // 164
            "e", // 165
            "W_SS", // 166
            "Cb", // 167
            "b_1", // 168
            "d_0", // 169
            "k_net", // 170
            "CSADesignStrength", // 171
            "CSAF_y", // 172
            "CSAf3", // 173
            "FactorH_ReactionSideBreakThroughTheHSSFace", // 174
            "B", // 175
            "r3", // 176
            "FactorG_ReactionSideBreakThroughTheHSSFace", // 177
            "t_req", // 178
            "B_SS", // 179
            "TbRemaining", // 180
            "Tb", // 181
            "NumberOfBolts", // 182
            "Beta", // 183
            "Alpha", // 184
            "Delta", // 185
            "Interaction", // 186
            "Vf", // 187
            "Vc", // 188
            "Mf", // 189
            "Mc", // 190
            "r2", // 191
            "FactorF_ReactionSideBreakThroughTheHSSFace", // 192
            "CSAk1", // 193
            "r", // 194
            "CSAr_CHSPlate", // 195
            "rho", // 196
            "a1", // 197
            "CSAResistanceFactor", // 198
            "A", // 199
            "CSAr1", // 200
            "M_n", // 201
            "Omega", // 202
            "F_cr", // 203
            "S_net", // 204
            "t_min", // 205
            "P_tb", // 206
            "Q", // 207
            "B_bolts", // 208
            "CSAp_alpha_crit", // 209
            "A_s", // 210
            "R_n_eccentric", // 211
            "PhiOmega", // 212
            "r_n_eccentric_bolt", // 213
            "r_n_eccentric_bm", // 214
            "F_ye", // 215
            "F_u", // 216
            "R_CHS", // 217
            "ϕ_HSS", // 218
            "k_SS", // 219
            "t_HSS", // 220
            "CSAk3", // 221
            "X", // 222
            "BetaPrying", // 223
            "T_avail", // 224
            "P", // 225
            "rho_c1", // 226
            "a", // 227
            "Pry", // 228
            "DeltaPrying", // 229
            "c_t", // 230
            "A_fn", // 231
            "A_fg", // 232
            "M_u", // 233
            "Ømeg", // 234
            "S_x", // 235
            "Z_x", // 236
            "CSAD", // 237
        };

        private static readonly bool[] s_used = new bool[s_symbols.Length];

        public static int Count()
        {
            return s_symbols.Length;
        }

        /// <summary>
        /// Returns the symbol at Index and marks it as used, so the report's nomenclature lists it.
        /// </summary>
        public static string DisplayName(int Index)
        {
            s_used[Index] = true;
            return s_symbols[Index];
        }

        public static string DisplayName(Symbol Symbol)
        {
            return DisplayName((int)Symbol);
        }

        public static string Description(int Index)
        {
            return string.Empty;
        }

        public static bool IsUsed(int Index)
        {
            return s_used[Index];
        }

        public static void ClearUsed()
        {
            Array.Clear(s_used, 0, s_used.Length);
        }
    }
}
