/*
 * Maps each bolted end plate symbol number to the name that the equations print, and records which
 * numbers were asked for through DisplayName. Both tables are static and shared by the whole
 * process, so the used flags keep growing across every equation printed until ClearUsed resets
 * them. The flags can then drive a nomenclature listing: walk 0 to Count()-1, keep the indices
 * where IsUsed is true, and read their names with Description, which does not set a flag. Each
 * enum value is an index into Names, so casting a symbol and looking it up returns the entry at
 * that number.
 */
using System;

namespace ENConnectionDesign
{
    /// <summary>
    /// Bolted end plate equation nomenclature: the display name of each symbol, and which symbols the report has used since the
    /// last ClearUsed.
    /// </summary>
    public static class NomenclatureBEP
    {
        /// <summary>
        /// Symbols of the bolted end plate equations.
        /// </summary>
        public enum SymbolTypeBEP
        {
            /// <summary>
            /// Every value here is an index into Names, and the entry at that index has the same
            /// spelling as the member. For example, A_c = 106 gives Names[106] = "A_c".
            /// </summary>
            A_c = 106,
            A_vc = 107,
            F_T1_2_Rd = 108,
            F_T1_Rd = 109,
            F_T2_Rd = 110,
            F_T3_Rd = 111,
            F_T_Rd = 112,
            F_tr_Rd = 113,
            F_tx_Rd = 114,
            M_Ed = 115,
            M_j_Rd = 116,
            N_Ed = 117,
            Sumh_rF_jrRd = 118,
            V_c_wpl_Rd = 119,
            W_el = 120,
            b_p = 121,
            d_wc = 122,
            /// <summary>
            /// A few members reuse a low index that already holds their name: e = 16, b_efftwc = 7,
            /// gamma_M0 = 42, m = 56, t_wc = 91 and f_ywc = 41. They resolve to those earlier
            /// entries rather than to new ones.
            /// </summary>
            e = 16,
            e1 = 123,
            f_y_c = 124,
            f_y_wc = 125,
            gamma_M0 = 42,
            h_c = 126,
            h_r = 127,
            h_x = 128,
            l_eff_1 = 129,
            m = 56,
            s = 130,
            sigma_c_iiw = 131,
            t_fc = 132,
            /// <summary>
            /// The values do not follow declaration order. ThroatResistanceMode2 is 133 and
            /// ThroatResistanceMode1 is 136, so a lookup always goes by value.
            /// </summary>
            ThroatResistanceMode2 = 133,
            WeldLengthWorthIgnore = 134,
            omega_2 = 135,
            b_efftwc = 7,
            t_wc = 91,
            ThroatResistanceMode1 = 136,
            DiamWeldCP = 137,
            ColumnWebComp = 138,
            Omega = 139,
            WkColumn = 140,
            EffectWidthWeldInComp = 141,
            ThicknessWebBeamFlange = 142,
            YieldStrengthColumnWeb = 143,
            PartialFactor = 144,
            Ro = 145,
            PartialFactorResBuild = 146,
            M_pl_1_Rd = 147,
            Suml_eff3 = 148,
            t_f = 149,
            f_y = 150,
            d_0 = 151,
            M_pl_Rd_bp = 152,
            t_bp = 153,
            f_ybp = 154,
            EndPlateEdgeDistance = 155,
            WidthOfEndPlate = 156,
            ColWebWelDistance = 157,
            Lambda_p = 158,
            b_1 = 159,
            f_ywc = 41,
            E = 160,
            ComprFlangeWebBeam = 161,
            DesignMoment = 162,
            WebDepth = 163,
            ThicknessTransBeamFlange = 164,
            Suml_eff2 = 165,
            AdvanceStudCrosSection = 166,
            ThicknessTransColFlange = 167,
            ColumnWebColReinforcement = 168,
            WashersTransitionFilletWeld = 169,
            /// <summary>
            /// 170 is the highest value here. Names runs on to 179, and entries 171 to 179, from
            /// "alpha_U" to "b_c", are reached only through the int overload.
            /// </summary>
            omega_1 = 170,
        }

        /// <summary>
        /// Symbols by index. Most equations name a symbol by its number; the name at a number is the
        /// value that the equations print beside it, and null marks a number whose symbol no equation
        /// shows. Symbols named only through SymbolTypeBEP follow the numbered ones.
        /// </summary>
        private static readonly string[] Names = new string[]
        {
            null, // 0
            null, // 1
            "alpha", // 2
            null, // 3
            null, // 4
            null, // 5
            "b_efftwb", // 6
            "b_efftwc", // 7
            null, // 8
            null, // 9
            null, // 10
            null, // 11
            null, // 12
            null, // 13
            null, // 14
            null, // 15
            "e", // 16
            "e_1", // 17
            "e_c", // 18
            "e_min", // 19
            "e_p", // 20
            "e_w", // 21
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
            "F_vRd", // 36
            "F_bRd", // 37
            null, // 38
            null, // 39
            "f_ywb", // 40
            "f_ywc", // 41
            "gamma_M0", // 42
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
            "l_eff", // 54
            null, // 55
            "m", // 56
            "M_bpRd", // 57
            null, // 58
            null, // 59
            "M_jb1Ed", // 60
            "M_jb2Ed", // 61
            "M_pl1Rd", // 62
            "M_pl2Rd", // 63
            "m_x", // 64
            "n", // 65
            null, // 66
            null, // 67
            null, // 68
            "omega", // 69
            null, // 70
            null, // 71
            "p", // 72
            null, // 73
            null, // 74
            null, // 75
            null, // 76
            null, // 77
            null, // 78
            "SumF_tRd", // 79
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
            "t_wb", // 90
            "t_wc", // 91
            "w", // 92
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
            "theta", // 104
            "n_cols", // 105
            "A_c", // 106
            "A_vc", // 107
            "F_T1_2_Rd", // 108
            "F_T1_Rd", // 109
            "F_T2_Rd", // 110
            "F_T3_Rd", // 111
            "F_T_Rd", // 112
            "F_tr_Rd", // 113
            "F_tx_Rd", // 114
            "M_Ed", // 115
            "M_j_Rd", // 116
            "N_Ed", // 117
            "Sumh_rF_jrRd", // 118
            "V_c_wpl_Rd", // 119
            "W_el", // 120
            "b_p", // 121
            "d_wc", // 122
            "e1", // 123
            "f_y_c", // 124
            "f_y_wc", // 125
            "h_c", // 126
            "h_r", // 127
            "h_x", // 128
            "l_eff_1", // 129
            "s", // 130
            "sigma_c_iiw", // 131
            "t_fc", // 132
            "ThroatResistanceMode2", // 133
            "WeldLengthWorthIgnore", // 134
            "omega_2", // 135
            "ThroatResistanceMode1", // 136
            "DiamWeldCP", // 137
            "ColumnWebComp", // 138
            "Omega", // 139
            "WkColumn", // 140
            "EffectWidthWeldInComp", // 141
            "ThicknessWebBeamFlange", // 142
            "YieldStrengthColumnWeb", // 143
            "PartialFactor", // 144
            "Ro", // 145
            "PartialFactorResBuild", // 146
            "M_pl_1_Rd", // 147
            "Suml_eff3", // 148
            "t_f", // 149
            "f_y", // 150
            "d_0", // 151
            "M_pl_Rd_bp", // 152
            "t_bp", // 153
            "f_ybp", // 154
            "EndPlateEdgeDistance", // 155
            "WidthOfEndPlate", // 156
            "ColWebWelDistance", // 157
            "Lambda_p", // 158
            "b_1", // 159
            "E", // 160
            "ComprFlangeWebBeam", // 161
            "DesignMoment", // 162
            "WebDepth", // 163
            "ThicknessTransBeamFlange", // 164
            "Suml_eff2", // 165
            "AdvanceStudCrosSection", // 166
            "ThicknessTransColFlange", // 167
            "ColumnWebColReinforcement", // 168
            "WashersTransitionFilletWeld", // 169
            "omega_1", // 170
            "alpha_U", // 171
            "alpha_L", // 172
            "beta", // 173
            "Suml_eff_nc", // 174
            "Suml_eff_cp", // 175
            "Suml_eff_1", // 176
            "Suml_eff_2", // 177
            "r_c", // 178
            "b_c", // 179
        };
        /// <summary>
        /// Has one flag per Names entry, so any index valid for Names is valid here. All flags
        /// start false.
        /// </summary>
        private static readonly bool[] Used = new bool[Names.Length];

        public static int Count()
        {
            // Gives 180, covering indices 0 to 179, which includes numbers whose entry is null.
            return Names.Length;
        }

        public static string DisplayName(SymbolTypeBEP Item)
        {
            // The cast yields the member's number. For example, N_Ed gives 117, and the call
            // returns "N_Ed" and marks 117 as used.
            return DisplayName((int)Item);
        }

        public static string DisplayName(int Index)
        {
            // The flag is set before the name is read and is never cleared here. An index whose
            // entry is null is still marked used and returns null, and an index outside 0 to 179
            // throws from the array.
            Used[Index] = true;
            return Names[Index];
        }

        public static string Description(int Index)
        {
            // Reads the same table without setting a flag, so listing names does not count them as
            // used.
            return Names[Index];
        }

        public static bool IsUsed(int Index)
        {
            // True only for an index passed to DisplayName since the last ClearUsed.
            return Used[Index];
        }

        public static void ClearUsed()
        {
            // Resets every flag at once, for all callers, because the array is static. Report code
            // should call this before printing a new set of equations.
            Array.Clear(Used, 0, Used.Length);
        }
    }
}
