using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class NomenclatureBasePlate
    {
        public enum Symbol
        {
            f_vWeld = 104,
            V_f = 105,
            L_weldEff = 106,
            L_bpDim = 107,
            N_bpEff = 108,
            N_bpDim = 109,
            A_bpReq = 110,
            C_f = 111,
            f_pmax = 112,
            A_vLug_BasePlate_1 = 113,
            B_vLug_BasePlate = 114,
            D_v_BasePlate = 115,
            d_lug_BasePlate = 116,
            b_lug_BasePlate_1 = 117,
            eC_perMom = 118,
            eB_bp = 119,
            eD_bp = 120,
            phiM_n = 121,
            phi = 122,
            f_y = 123,
            t_p = 124,
            B_cs_BasePlate = 125,
            c_lug_BasePlate = 126,
            PhiV_R = 127,
            f_c = 128,
            A_c = 129,
            B_bpDesign = 130,
            B_bpEff = 131,
            B_bpDim = 132,
            NomenclatureNumberOfLugs = 133,
            NomenclatureThicknessOfLug = 134,
            NomenclatureWeldSizeWeb = 135,
            eb_fp = 136,
            f_w = 137,
            f_bWeld = 138,
            f_aWeld = 139,
            M_xf = 140,
            N_bp = 141,
            D = 142,
            V_rLug_BasePlate = 143,
            phi_c_BasePlate = 144,
            f_y_BasePlate_1 = 145,
            t_lug_BasePlate = 146,
            eN_cantileverSidePlate = 147,
            eLambda_cantilever = 148,
            eDepth_c = 149,
            x_bl_bearing_effective = 150,
            L_anchor = 151,
            depth_c = 152,
            egamma_cantX = 153,
            eC_f = 154,
            ephiC_pc = 155,
            eF_yc_colFlange = 156,
            Moment_Capacity_Cantilever = 157,
            b = 158,
            f_c_weld_tension_anchors = 159,
            T_anchor_total_per_row = 160,
            Moment_Capacity_Perpindicular_Cantilever = 161,
            NomenclatureReslutantShearLugWeld = 162,
            NomenclatureVAR_s = 163,
            NomenclatureVAR_s_v = 164,
            eLcant = 165,
            em_cantileverColFlange = 166,
            NomenclatureWeldSizeLugs = 167,
            NomenclatureHeightOfLug = 168,
            t_cs_BasePlate = 169,
            P_cr = 170,
            f_c_prime = 171,
            AreaRatio = 172,
            A_1 = 173,
            V_r_Lug_BasePlate = 174,
            f_c_BasePlate = 175,
            A_l_BasePlate = 176,
            L_tpEff = 177,
            d_c = 178,
            Delta_dim = 179,
            NomenclatureForceUppliedToParallel = 180,
            f_p = 181,
            B_bp = 182,
            M_f = 183,
            C_weld = 184,
            I_weld = 185,
            B_tpEff = 186,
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
            "f_vWeld", // 104
            "V_f", // 105
            "L_weldEff", // 106
            "L_bpDim", // 107
            "N_bpEff", // 108
            "N_bpDim", // 109
            "A_bpReq", // 110
            "C_f", // 111
            "f_pmax", // 112
            "A_vLug_BasePlate_1", // 113
            "B_vLug_BasePlate", // 114
            "D_v_BasePlate", // 115
            "d_lug_BasePlate", // 116
            "b_lug_BasePlate_1", // 117
            "eC_perMom", // 118
            "eB_bp", // 119
            "eD_bp", // 120
            "phiM_n", // 121
            "phi", // 122
            "f_y", // 123
            "t_p", // 124
            "B_cs_BasePlate", // 125
            "c_lug_BasePlate", // 126
            "PhiV_R", // 127
            "f_c", // 128
            "A_c", // 129
            "B_bpDesign", // 130
            "B_bpEff", // 131
            "B_bpDim", // 132
            "NomenclatureNumberOfLugs", // 133
            "NomenclatureThicknessOfLug", // 134
            "NomenclatureWeldSizeWeb", // 135
            "eb_fp", // 136
            "f_w", // 137
            "f_bWeld", // 138
            "f_aWeld", // 139
            "M_xf", // 140
            "N_bp", // 141
            "D", // 142
            "V_rLug_BasePlate", // 143
            "phi_c_BasePlate", // 144
            "f_y_BasePlate_1", // 145
            "t_lug_BasePlate", // 146
            "eN_cantileverSidePlate", // 147
            "eLambda_cantilever", // 148
            "eDepth_c", // 149
            "x_bl_bearing_effective", // 150
            "L_anchor", // 151
            "depth_c", // 152
            "egamma_cantX", // 153
            "eC_f", // 154
            "ephiC_pc", // 155
            "eF_yc_colFlange", // 156
            "Moment_Capacity_Cantilever", // 157
            "b", // 158
            "f_c_weld_tension_anchors", // 159
            "T_anchor_total_per_row", // 160
            "Moment_Capacity_Perpindicular_Cantilever", // 161
            "NomenclatureReslutantShearLugWeld", // 162
            "NomenclatureVAR_s", // 163
            "NomenclatureVAR_s_v", // 164
            "eLcant", // 165
            "em_cantileverColFlange", // 166
            "NomenclatureWeldSizeLugs", // 167
            "NomenclatureHeightOfLug", // 168
            "t_cs_BasePlate", // 169
            "P_cr", // 170
            "f_c_prime", // 171
            "AreaRatio", // 172
            "A_1", // 173
            "V_r_Lug_BasePlate", // 174
            "f_c_BasePlate", // 175
            "A_l_BasePlate", // 176
            "L_tpEff", // 177
            "d_c", // 178
            "Delta_dim", // 179
            "NomenclatureForceUppliedToParallel", // 180
            "f_p", // 181
            "B_bp", // 182
            "M_f", // 183
            "C_weld", // 184
            "I_weld", // 185
            "B_tpEff", // 186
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
