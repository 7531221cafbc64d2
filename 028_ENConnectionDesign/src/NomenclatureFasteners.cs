/*
 * A static table maps symbol numbers to the text that fastener equations print, and records which
 * numbers have been asked for by name. DisplayName, called with a number or a VariableNames
 * member, sets the flag at that index and returns the name; Description returns the same name
 * without setting the flag. IsUsed reads one flag and ClearUsed resets them all. A caller that
 * gathers the symbols of one report must therefore call ClearUsed before the equations run and
 * read IsUsed afterwards. Names and Used share one index range, 0 to Count() - 1, and both are
 * static, so every caller shares the same flags.
 */
using System;

namespace ENConnectionDesign
{
    /// <summary>
    /// Fastener equation nomenclature: the display name of each symbol, and which symbols the report has used since the
    /// last ClearUsed.
    /// </summary>
    public static class NomenclatureFasteners
    {
        /// <summary>
        /// Symbols of the fastener equations.
        /// </summary>
        public enum VariableNames
        {
            /// <summary>
            /// Each member's number is its index in Names, and the string at that index is spelled
            /// like the member: for example, A_c = 124 and Names[124] is "A_c". Adding a member
            /// needs a matching entry at that index, or DisplayName returns the wrong text or null.
            /// </summary>
            A_c = 124,
            A_c0Nb = 125,
            A_cNb = 126,
            CrackedConcrete = 127,
            /// <summary>
            /// Members are not in numeric order: c_1, c_1Top, c_2Right, c_2Bot, h_ef and V_Rks take
            /// low numbers among the ones from 124 up. The names from 175 to 222 have no member and
            /// are reached only by number.
            /// </summary>
            c_1 = 16,
            c_1Bot = 128,
            c_1Top = 20,
            c_2Left = 129,
            c_2Right = 25,
            eN = 130,
            k4 = 131,
            n = 132,
            psi_AN = 133,
            psi_n = 134,
            s_1 = 135,
            k8 = 136,
            Ev = 137,
            CutResistanceOfSteelAK = 138,
            DesignTensileStrengthOfStud = 139,
            MaterialPartialFactor = 140,
            alpha_V = 141,
            edge_distance = 142,
            h_member = 143,
            V_Rdcp = 144,
            V_Rkcp = 145,
            gamma_Mc = 146,
            k_3 = 147,
            N_Rkc = 148,
            h = 149,
            DistanceBetweenShearAndConcreteSurfaceElAK = 150,
            ThicknessOfGrout = 151,
            Thickness = 152,
            F_ubFI = 153,
            F_ybFI = 154,
            gamma_Mv = 155,
            CloseToThreeEdges = 156,
            crcorr = 157,
            c_2max = 158,
            DUCTILE = 159,
            k51 = 160,
            IsCloseToThreeEdges = 161,
            h_ef = 47,
            c_max = 162,
            HasSupplementaryReinforcement = 163,
            DistanceToAssumedRestraint = 164,
            Diameter = 165,
            V_Rd = 166,
            V_Rks = 114,
            LeverArm = 167,
            c_2Bot = 22,
            h_min = 168,
            StressDistributionFactor = 169,
            SpacingC2 = 170,
            SpacingC1 = 171,
            c_1Left = 172,
            RestrainedFixture = 173,
            FixtureRestraintFactor = 174,
        }

        /// <summary>
        /// Symbols by index. Most equations name a symbol by its number; the name at a number is the
        /// value that the equations print beside it, and null marks a number whose symbol no equation
        /// shows. Symbols named only through VariableNames follow the numbered ones.
        /// </summary>
        private static readonly string[] Names = new string[]
        {
            null, // 0
            null, // 1
            null, // 2
            null, // 3
            null, // 4
            null, // 5
            "A_s", // 6
            "A_sre", // 7
            null, // 8
            null, // 9
            null, // 10
            null, // 11
            "alpha_M", // 12
            null, // 13
            null, // 14
            null, // 15
            "c_1", // 16
            null, // 17
            null, // 18
            null, // 19
            "c_1Top", // 20
            null, // 21
            "c_2Bot", // 22
            null, // 23
            null, // 24
            "c_2Right", // 25
            null, // 26
            null, // 27
            null, // 28
            null, // 29
            "d", // 30
            null, // 31
            null, // 32
            null, // 33
            null, // 34
            null, // 35
            null, // 36
            null, // 37
            "f_uk", // 38
            "f_yk", // 39
            "f_ykre", // 40
            null, // 41
            null, // 42
            null, // 43
            "gamma_Ms", // 44
            null, // 45
            null, // 46
            "h_ef", // 47
            null, // 48
            null, // 49
            null, // 50
            null, // 51
            null, // 52
            null, // 53
            null, // 54
            "k_50", // 55
            "k_51", // 56
            "k_6", // 57
            null, // 58
            null, // 59
            null, // 60
            "l", // 61
            "l_f", // 62
            null, // 63
            "M_Rks", // 64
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
            "N_Rkre", // 80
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
            "t", // 104
            "t_grout", // 105
            null, // 106
            "V_Ed", // 107
            null, // 108
            null, // 109
            null, // 110
            null, // 111
            null, // 112
            null, // 113
            "V_Rks", // 114
            null, // 115
            null, // 116
            "W_el", // 117
            "z", // 118
            null, // 119
            "Cover", // 120
            null, // 121
            null, // 122
            "e_s", // 123
            "A_c", // 124
            "A_c0Nb", // 125
            "A_cNb", // 126
            "CrackedConcrete", // 127
            "c_1Bot", // 128
            "c_2Left", // 129
            "eN", // 130
            "k4", // 131
            "n", // 132
            "psi_AN", // 133
            "psi_n", // 134
            "s_1", // 135
            "k8", // 136
            "Ev", // 137
            "CutResistanceOfSteelAK", // 138
            "DesignTensileStrengthOfStud", // 139
            "MaterialPartialFactor", // 140
            "alpha_V", // 141
            "edge_distance", // 142
            "h_member", // 143
            "V_Rdcp", // 144
            "V_Rkcp", // 145
            "gamma_Mc", // 146
            "k_3", // 147
            "N_Rkc", // 148
            "h", // 149
            "DistanceBetweenShearAndConcreteSurfaceElAK", // 150
            "ThicknessOfGrout", // 151
            "Thickness", // 152
            "F_ubFI", // 153
            "F_ybFI", // 154
            "gamma_Mv", // 155
            "CloseToThreeEdges", // 156
            "crcorr", // 157
            "c_2max", // 158
            "DUCTILE", // 159
            "k51", // 160
            "IsCloseToThreeEdges", // 161
            "c_max", // 162
            "HasSupplementaryReinforcement", // 163
            "DistanceToAssumedRestraint", // 164
            "Diameter", // 165
            "V_Rd", // 166
            "LeverArm", // 167
            "h_min", // 168
            "StressDistributionFactor", // 169
            "SpacingC2", // 170
            "SpacingC1", // 171
            "c_1Left", // 172
            "RestrainedFixture", // 173
            "FixtureRestraintFactor", // 174
            "c_crN", // 175
            "s_crN", // 176
            "A_c0N", // 177
            "psi_reN", // 178
            "e_N", // 179
            "psi_ecN", // 180
            "psi_ecNx", // 181
            "psi_ecNy", // 182
            "N0_Rkc", // 183
            "A_cN", // 184
            "psi_sN", // 185
            "psi_MN", // 186
            "N_Rdc", // 187
            "k_9", // 188
            "f_ck", // 189
            "k_1", // 190
            "A_h", // 191
            "N_Rkp", // 192
            "gamma_Mp", // 193
            "N_Rdp", // 194
            "N_Rkcb", // 195
            "N_Rdcb", // 196
            "N0_Rkcb", // 197
            "psi_sNb", // 198
            "psi_gNb", // 199
            "psi_ecNb", // 200
            "c_2", // 201
            "V_Rkc", // 202
            "V_Rdc", // 203
            "A_c0V", // 204
            "V0_Rkc", // 205
            "A_cV", // 206
            "psi_sV", // 207
            "psi_hV", // 208
            "psi_ecV", // 209
            "psi_alphaV", // 210
            "psi_reV", // 211
            "N_Ed", // 212
            "N_Rds", // 213
            "V_Rds", // 214
            "Interaction_s", // 215
            "k_2", // 216
            "N_Rks", // 217
            "c", // 218
            "N0_Rksp", // 219
            "psi_hsp", // 220
            "N_Rksp", // 221
            "N_Rdsp", // 222
        };
        /// <summary>
        /// One flag per entry of Names, sized from it, so any index that is valid for Names is
        /// valid here; every flag starts false.
        /// </summary>
        private static readonly bool[] Used = new bool[Names.Length];

        /// <summary>
        /// The count includes the null slots, so with entries 0 to 222 this returns 223; it is the
        /// bound for indexes, not the number of named symbols.
        /// </summary>
        public static int Count()
        {
            return Names.Length;
        }

        /// <summary>
        /// Goes through the int overload, so a member marks its flag just as its number would; for
        /// example, VariableNames.h_ef marks index 47 and returns "h_ef".
        /// </summary>
        public static string DisplayName(VariableNames Item)
        {
            return DisplayName((int)Item);
        }

        /// <summary>
        /// An index below 0 or above 222 throws IndexOutOfRangeException at the write to Used,
        /// before anything is marked.
        /// </summary>
        public static string DisplayName(int Index)
        {
            // The flag is set before the lookup, so a number whose slot is null, such as 0, is
            // still recorded as used while the caller gets null.
            Used[Index] = true;
            return Names[Index];
        }

        /// <summary>
        /// Reads the same entry as DisplayName but leaves Used alone, so looking up text for a
        /// legend does not change what IsUsed reports.
        /// </summary>
        public static string Description(int Index)
        {
            return Names[Index];
        }

        /// <summary>
        /// True only if DisplayName has been called with this index since the last ClearUsed; an
        /// out-of-range index throws here just as it does in DisplayName.
        /// </summary>
        public static bool IsUsed(int Index)
        {
            return Used[Index];
        }

        /// <summary>
        /// Resets every flag to false without resizing the array; the names are untouched.
        /// </summary>
        public static void ClearUsed()
        {
            Array.Clear(Used, 0, Used.Length);
        }
    }
}
