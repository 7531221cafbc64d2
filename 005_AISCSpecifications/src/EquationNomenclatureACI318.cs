using System;

namespace AISCSpecifications
{
    /// <summary>
    /// The ACI 318 anchorage symbol list that the concrete equations write to the design log.
    /// The listed symbols stand in alphabetical order; those named only through Symbol follow
    /// them. Descriptions of the symbols are not known, so Description gives an empty text.
    /// </summary>
    public static class EquationNomenclatureACI318
    {
        /// <summary>
        /// The symbols by name; each value is the symbol's index in the list.
        /// </summary>
        public enum Symbol
        {
            A_brg = 0,
            A_c = 2,
            A_s = 5,
            A_seN = 7,
            d_a = 23,
            e_h = 24,
            f_c = 28,
            f_uta = 30,
            F_y = 31,
            fp_c = 33,
            h_ef = 36,
            k_c = 46,
            lambda_a = 51,
            mu = 52,
            n_anchor = 53,
            n_rebar = 59,
            P_u = 67,
            phi = 68,
            phiV_fnb = 83,
            phiV_sa = 85,
            v_s = 319,
            PHIV_cp = 320,
            PHI = 321,
            V_cp = 322,
            N_cb = 323,
            A_Nc = 324,
            A_Nco = 325,
            PSI_edN = 326,
            PSI_cN = 327,
            PSI_cpN = 328,
            N_bAnchor = 329,
            A_Vco = 330,
            c_a1 = 331,
            PHIV_cb = 332,
            V_cb = 333,
            A_Vc = 334,
            PSI_edV = 335,
            PSI_cV = 336,
            PSI_hV = 337,
            V_bAnchor = 338,
            IsCloseToThreeEdges = 339,
            c_amax = 340,
            k_cp = 341
        }

        public static Func<int> OnGetMultipleValueIndex;

        private static readonly NomenclatureTable s_table = new NomenclatureTable(new string[]
        {
            "A_brg", // 0
            null, // 1
            "A_c", // 2
            null, // 3
            null, // 4
            "A_s", // 5
            null, // 6
            "A_seN", // 7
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
            "d_a", // 23
            "e_h", // 24
            null, // 25
            null, // 26
            null, // 27
            "f_c", // 28
            null, // 29
            "f_uta", // 30
            "F_y", // 31
            null, // 32
            "fp_c", // 33
            null, // 34
            null, // 35
            "h_ef", // 36
            null, // 37
            null, // 38
            null, // 39
            null, // 40
            null, // 41
            null, // 42
            null, // 43
            null, // 44
            null, // 45
            "k_c", // 46
            null, // 47
            null, // 48
            null, // 49
            null, // 50
            "lambda_a", // 51
            "mu", // 52
            "n_anchor", // 53
            null, // 54
            null, // 55
            null, // 56
            null, // 57
            null, // 58
            "n_rebar", // 59
            null, // 60
            null, // 61
            null, // 62
            null, // 63
            null, // 64
            null, // 65
            null, // 66
            "P_u", // 67
            "phi", // 68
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
            "phiV_fnb", // 83
            null, // 84
            "phiV_sa", // 85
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
            null, // 145
            null, // 146
            null, // 147
            null, // 148
            null, // 149
            null, // 150
            null, // 151
            null, // 152
            null, // 153
            null, // 154
            null, // 155
            null, // 156
            null, // 157
            null, // 158
            null, // 159
            null, // 160
            null, // 161
            null, // 162
            null, // 163
            null, // 164
            null, // 165
            null, // 166
            null, // 167
            null, // 168
            null, // 169
            null, // 170
            null, // 171
            null, // 172
            null, // 173
            null, // 174
            null, // 175
            null, // 176
            null, // 177
            null, // 178
            null, // 179
            null, // 180
            null, // 181
            null, // 182
            null, // 183
            null, // 184
            null, // 185
            null, // 186
            null, // 187
            null, // 188
            null, // 189
            null, // 190
            null, // 191
            null, // 192
            null, // 193
            null, // 194
            null, // 195
            null, // 196
            null, // 197
            null, // 198
            null, // 199
            null, // 200
            null, // 201
            null, // 202
            null, // 203
            null, // 204
            null, // 205
            null, // 206
            null, // 207
            null, // 208
            null, // 209
            null, // 210
            null, // 211
            null, // 212
            null, // 213
            null, // 214
            null, // 215
            null, // 216
            null, // 217
            null, // 218
            null, // 219
            null, // 220
            null, // 221
            null, // 222
            null, // 223
            null, // 224
            null, // 225
            null, // 226
            null, // 227
            null, // 228
            null, // 229
            null, // 230
            null, // 231
            null, // 232
            null, // 233
            null, // 234
            null, // 235
            null, // 236
            null, // 237
            null, // 238
            null, // 239
            null, // 240
            null, // 241
            null, // 242
            null, // 243
            null, // 244
            null, // 245
            null, // 246
            null, // 247
            null, // 248
            null, // 249
            null, // 250
            null, // 251
            null, // 252
            null, // 253
            null, // 254
            null, // 255
            null, // 256
            null, // 257
            null, // 258
            null, // 259
            null, // 260
            null, // 261
            null, // 262
            null, // 263
            null, // 264
            null, // 265
            null, // 266
            null, // 267
            null, // 268
            null, // 269
            null, // 270
            null, // 271
            null, // 272
            null, // 273
            null, // 274
            null, // 275
            null, // 276
            null, // 277
            null, // 278
            null, // 279
            null, // 280
            null, // 281
            null, // 282
            null, // 283
            null, // 284
            null, // 285
            null, // 286
            null, // 287
            null, // 288
            null, // 289
            null, // 290
            null, // 291
            null, // 292
            null, // 293
            null, // 294
            null, // 295
            null, // 296
            null, // 297
            null, // 298
            null, // 299
            null, // 300
            null, // 301
            null, // 302
            null, // 303
            null, // 304
            null, // 305
            null, // 306
            null, // 307
            null, // 308
            null, // 309
            null, // 310
            null, // 311
            null, // 312
            null, // 313
            null, // 314
            null, // 315
            null, // 316
            null, // 317
            null, // 318
            "v_s", // 319
            "PHIV_cp", // 320
            "PHI", // 321
            "V_cp", // 322
            "N_cb", // 323
            "A_Nc", // 324
            "A_Nco", // 325
            "PSI_edN", // 326
            "PSI_cN", // 327
            "PSI_cpN", // 328
            "N_bAnchor", // 329
            "A_Vco", // 330
            "c_a1", // 331
            "PHIV_cb", // 332
            "V_cb", // 333
            "A_Vc", // 334
            "PSI_edV", // 335
            "PSI_cV", // 336
            "PSI_hV", // 337
            "V_bAnchor", // 338
            "IsCloseToThreeEdges", // 339
            "c_amax", // 340
            "k_cp", // 341
        });

        public static int Count()
        {
            return s_table.Count();
        }

        public static string DisplayName(int Index)
        {
            return s_table.DisplayName(Index, OnGetMultipleValueIndex);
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
            return s_table.IsUsed(Index);
        }

        public static void ClearUsed()
        {
            s_table.ClearUsed();
        }
    }
}
