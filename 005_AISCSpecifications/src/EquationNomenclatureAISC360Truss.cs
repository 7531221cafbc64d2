/*
 * Gives each symbol of the HSS truss equations a display text by index, from one static
 * NomenclatureTable in which each string's array position is its index. Callers name a symbol by a
 * raw index, by a Symbol member cast to int, or by the EqIndex_ and EqNo_ constants, which are the
 * same numbers fixed at compile time. Every path ends in s_table.DisplayName, which also receives
 * the current OnGetMultipleValueIndex delegate. IsUsed and ClearUsed read and reset per-index
 * state kept in that shared table, so a caller reading that state clears it before the run it
 * wants to inspect.
 */
using System;
using General.Core;

namespace AISCSpecifications
{
    /// <summary>
    /// The AISC 360 HSS truss joint symbol list that the truss equations write to the design log.
    /// The listed symbols stand in alphabetical order; those named only through Symbol follow
    /// them. Descriptions of the symbols are not known, so Description gives an empty text.
    /// </summary>
    public static class EquationNomenclatureAISC360Truss
    {
        /// <summary>
        /// The symbols by name; each value is the symbol's index in the list.
        /// </summary>
        public enum Symbol
        {
            /// <summary>
            /// Each value is the array position of the symbol's text in s_table, so A_g = 2 reads
            /// entry 2. Nothing in this class checks the enum against the table, so renumbering a
            /// member or moving a table line silently pairs a member with another entry. Indices
            /// whose entry is null, such as 0, 1 and 3, have no member.
            /// </summary>
            A_g = 2,
            B = 4,
            /// <summary>
            /// B_b here and b_b at 373 differ only in case and are separate members with separate
            /// entries.
            /// </summary>
            B_b = 5,
            B_e = 12,
            B_ei = 13,
            B_ej = 14,
            /// <summary>
            /// beta, beta_ (462), Beta (489) and betab (470) are distinct members, each with its
            /// own entry and text.
            /// </summary>
            beta = 23,
            beta_eff = 24,
            D = 29,
            D_b = 30,
            e = 45,
            E = 46,
            /// <summary>
            /// Entry 57 also holds "F_y", but no member points to it. EqNo_Fybeam uses 50, and Fy
            /// at 474 is a separate symbol.
            /// </summary>
            F_y = 50,
            eta = 51,
            F_c = 52,
            F_nw = 54,
            F_yb = 58,
            g = 66,
            gamma = 68,
            H = 69,
            h = 70,
            H_b = 71,
            H_b1 = 72,
            H_b2 = 73,
            H_bi = 75,
            H_bj = 76,
            k = 81,
            k_v = 83,
            l_b = 86,
            M_n = 102,
            M_ro = 105,
            /// <summary>
            /// EqNo_Ov uses this index, while OvMinPercent (441) and OvMaxPercent (434) are
            /// separate entries.
            /// </summary>
            Ov = 112,
            P_ro = 120,
            /// <summary>
            /// The entry at 124 holds "Phi|1/Omega" rather than the member name, so here the stored
            /// text and the enum name differ.
            /// </summary>
            PhiOmega = 124,
            /// <summary>
            /// Q_f here and Qf at 417 are two members with two entries.
            /// </summary>
            Q_f = 128,
            R_mip = 130,
            R_mop = 131,
            R_n = 132,
            R_truss = 133,
            /// <summary>
            /// Entry 160 also holds "t" with no member pointing to it, and EqNo_t uses 138.
            /// </summary>
            t = 138,
            /// <summary>
            /// Entry 174 also holds "theta" with no member pointing to it. thetaInPlane (455) and
            /// theta_c (372) are separate symbols.
            /// </summary>
            theta = 152,
            S = 155,
            t_b = 161,
            t_bc = 162,
            t_bt = 165,
            t_w = 170,
            theta_1 = 175,
            theta_2 = 176,
            theta_i = 178,
            theta_j = 179,
            /// <summary>
            /// This is the last member of the alphabetic run. Entries 184 to 360 are all null and
            /// have no member.
            /// </summary>
            Z_b = 183,
            /// <summary>
            /// From here, members follow no name order and fill every index from 361 to 514 without
            /// a gap, and each stored text equals its member name. A new symbol belongs at 515,
            /// with its text appended as the table's next line, so existing indices stay put.
            /// </summary>
            Eq154 = 361,
            Eq49 = 362,
            Qg = 363,
            Eq48 = 364,
            Eq45 = 365,
            Eq29 = 366,
            Pj100 = 367,
            P_j100along = 368,
            P_j100normal = 369,
            Qu = 370,
            P_nc = 371,
            theta_c = 372,
            b_b = 373,
            RoundBranchDuctilityRatio = 374,
            Lei100 = 375,
            d_side = 376,
            d_eov = 377,
            /// <summary>
            /// EqNo_t_bi uses this index, while t_bj sits at 456, so paired i and j symbols need
            /// not be adjacent.
            /// </summary>
            t_bi = 378,
            K3_4 = 379,
            a = 380,
            B_bmax = 381,
            K3_10 = 382,
            Eq182 = 383,
            Eq23 = 384,
            K3_1 = 385,
            t_pre = 386,
            t_pr = 387,
            F_ypr = 388,
            Eq39 = 389,
            Eq160 = 390,
            K3_6_3 = 391,
            Force_Branch_Axial = 392,
            B_over_t = 393,
            K_gap_min_widthRatio = 394,
            Eq63 = 395,
            Eq57 = 396,
            Eq55 = 397,
            Lei = 398,
            d_e1 = 399,
            Tf = 400,
            M = 401,
            Eq64 = 402,
            ReinforcingPlateMinimumLength_K = 403,
            phiR_n_Or_Omega_R_n = 404,
            phi_Or_Omega = 405,
            t_prmax = 406,
            Eq87 = 407,
            Eq30 = 408,
            Eq82 = 409,
            ShearYieldingApply = 410,
            RoundBranchCompressionMaxSlenderness = 411,
            K3_6_5 = 412,
            RoundBranchMomentWeldInteraction = 413,
            P_nShearYielding = 414,
            beta_eop = 415,
            ChordInTension = 416,
            Qf = 417,
            U = 418,
            P_uj = 419,
            P_ui = 420,
            S_op = 421,
            f_weld = 422,
            t_weld = 423,
            f_b = 424,
            K_b = 425,
            r_m = 426,
            r_w = 427,
            f_a = 428,
            K_a = 429,
            K3_9 = 430,
            D_bcomp = 431,
            Eq43 = 432,
            Eq161 = 433,
            OvMaxPercent = 434,
            ShearYieldingApplies = 435,
            phiP_n_Or_Omega_P_n = 436,
            P_n = 437,
            X3 = 438,
            F_u = 439,
            K3_6_4 = 440,
            OvMinPercent = 441,
            Eq181 = 442,
            /// <summary>
            /// The number in a name like Eq174 is not its index: Eq174 sits at 443, while index 174
            /// holds "theta".
            /// </summary>
            Eq174 = 443,
            S_ip = 444,
            Eq50 = 445,
            t_wr = 446,
            d_side100 = 447,
            D_bi = 448,
            L_ov = 449,
            B_bi = 450,
            B_bj = 451,
            S_ipInPlane = 452,
            t_wInPlane = 453,
            H_bInPlane = 454,
            thetaInPlane = 455,
            t_bj = 456,
            betaeop = 457,
            lambdarb = 458,
            lambdaov = 459,
            R_up = 460,
            F_ub = 461,
            beta_ = 462,
            H_p = 463,
            d = 464,
            lambdalw = 465,
            lambdamp = 466,
            lambdamp_ = 467,
            lambdasw = 468,
            B_p = 469,
            betab = 470,
            alpha = 471,
            hs_wp_Min = 472,
            e_DH_Min = 473,
            Fy = 474,
            hs_wp_Max = 475,
            P_ujx = 476,
            l_e = 477,
            l_ei = 478,
            l_ei100 = 479,
            DR_Max = 480,
            e_DH = 481,
            e_LocationPoint = 482,
            /// <summary>
            /// BetaSubscriptEff and beta_eff (24) are separate entries with separate text.
            /// </summary>
            BetaSubscriptEff = 483,
            e_DH_Max = 484,
            ApplicableStrength = 485,
            B1 = 486,
            B2 = 487,
            B_pr = 488,
            Beta = 489,
            F_EXX = 490,
            Ka = 491,
            MomentInPlaneWeldStrength = 492,
            PhiOmegaF_nw = 493,
            R_buckling_actual = 494,
            R_prying_actual = 495,
            R_yield_actual = 496,
            UR_TRUSS_MODE = 497,
            b = 498,
            b_br_min = 499,
            b_e = 500,
            b_e_min = 501,
            bb_min = 502,
            dm_max = 503,
            h_c = 504,
            t_br_max = 505,
            w = 506,
            x = 507,
            y = 508,
            /// <summary>
            /// Member names may use letters such as λ, which C# allows in identifiers, and the
            /// stored text carries the same letter.
            /// </summary>
            λ_br = 509,
            λ_p = 510,
            /// <summary>
            /// D_bj, F_ybi, F_ybj and d_side0 close the list, and the round overlapped-weld
            /// constants below point at them.
            /// </summary>
            D_bj = 511,
            F_ybi = 512,
            F_ybj = 513,
            /// <summary>
            /// This is the highest index and the table's last entry. It pairs with d_side100 at 447
            /// through EqNo_d_side0 and EqNo_d_side100.
            /// </summary>
            d_side0 = 514
        }

        /// <summary>
        /// The delegate is public, static and writable by any caller, and it is null until
        /// assigned. Its current value is handed to s_table on every DisplayName(int) call, so an
        /// assignment takes effect on the next lookup and holds for all callers until replaced.
        /// </summary>
        public static Func<int> OnGetMultipleValueIndex;

        /// <summary>
        /// This is one table shared by every caller, and the position of each string is its index,
        /// as the trailing comments record. Inserting or deleting a line shifts every later index
        /// and breaks Symbol and the constants below, so change entries in place or append at the
        /// end.
        /// </summary>
        private static readonly NomenclatureTable s_table = new NomenclatureTable(new string[]
        {
            null, // 0
            null, // 1
            "A_g", // 2
            null, // 3
            "B", // 4
            "B_b", // 5
            null, // 6
            null, // 7
            null, // 8
            null, // 9
            null, // 10
            null, // 11
            "B_e", // 12
            "B_ei", // 13
            "B_ej", // 14
            null, // 15
            null, // 16
            null, // 17
            null, // 18
            null, // 19
            null, // 20
            null, // 21
            null, // 22
            "beta", // 23
            "beta_eff", // 24
            null, // 25
            null, // 26
            null, // 27
            null, // 28
            "D", // 29
            "D_b", // 30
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
            "e", // 45
            "E", // 46
            null, // 47
            null, // 48
            null, // 49
            "F_y", // 50
            "eta", // 51
            "F_c", // 52
            null, // 53
            "F_nw", // 54
            null, // 55
            null, // 56
            "F_y", // 57
            "F_yb", // 58
            null, // 59
            null, // 60
            null, // 61
            null, // 62
            null, // 63
            null, // 64
            null, // 65
            "g", // 66
            null, // 67
            "gamma", // 68
            "H", // 69
            "h", // 70
            "H_b", // 71
            "H_b1", // 72
            "H_b2", // 73
            null, // 74
            "H_bi", // 75
            "H_bj", // 76
            null, // 77
            null, // 78
            null, // 79
            null, // 80
            "k", // 81
            null, // 82
            "k_v", // 83
            null, // 84
            null, // 85
            "l_b", // 86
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
            "M_n", // 102
            null, // 103
            null, // 104
            "M_ro", // 105
            null, // 106
            null, // 107
            null, // 108
            null, // 109
            null, // 110
            null, // 111
            "Ov", // 112
            null, // 113
            null, // 114
            null, // 115
            null, // 116
            null, // 117
            null, // 118
            null, // 119
            "P_ro", // 120
            null, // 121
            null, // 122
            null, // 123
            "Phi|1/Omega", // 124
            null, // 125
            null, // 126
            null, // 127
            "Q_f", // 128
            null, // 129
            "R_mip", // 130
            "R_mop", // 131
            "R_n", // 132
            "R_truss", // 133
            null, // 134
            null, // 135
            null, // 136
            null, // 137
            "t", // 138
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
            "theta", // 152
            null, // 153
            null, // 154
            "S", // 155
            null, // 156
            null, // 157
            null, // 158
            null, // 159
            "t", // 160
            "t_b", // 161
            "t_bc", // 162
            null, // 163
            null, // 164
            "t_bt", // 165
            null, // 166
            null, // 167
            null, // 168
            null, // 169
            "t_w", // 170
            null, // 171
            null, // 172
            null, // 173
            "theta", // 174
            "theta_1", // 175
            "theta_2", // 176
            null, // 177
            "theta_i", // 178
            "theta_j", // 179
            null, // 180
            null, // 181
            null, // 182
            "Z_b", // 183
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
            null, // 319
            null, // 320
            null, // 321
            null, // 322
            null, // 323
            null, // 324
            null, // 325
            null, // 326
            null, // 327
            null, // 328
            null, // 329
            null, // 330
            null, // 331
            null, // 332
            null, // 333
            null, // 334
            null, // 335
            null, // 336
            null, // 337
            null, // 338
            null, // 339
            null, // 340
            null, // 341
            null, // 342
            null, // 343
            null, // 344
            null, // 345
            null, // 346
            null, // 347
            null, // 348
            null, // 349
            null, // 350
            null, // 351
            null, // 352
            null, // 353
            null, // 354
            null, // 355
            null, // 356
            null, // 357
            null, // 358
            null, // 359
            null, // 360
            "Eq154", // 361
            "Eq49", // 362
            "Qg", // 363
            "Eq48", // 364
            "Eq45", // 365
            "Eq29", // 366
            "Pj100", // 367
            "P_j100along", // 368
            "P_j100normal", // 369
            "Qu", // 370
            "P_nc", // 371
            "theta_c", // 372
            "b_b", // 373
            "RoundBranchDuctilityRatio", // 374
            "Lei100", // 375
            "d_side", // 376
            "d_eov", // 377
            "t_bi", // 378
            "K3_4", // 379
            "a", // 380
            "B_bmax", // 381
            "K3_10", // 382
            "Eq182", // 383
            "Eq23", // 384
            "K3_1", // 385
            "t_pre", // 386
            "t_pr", // 387
            "F_ypr", // 388
            "Eq39", // 389
            "Eq160", // 390
            "K3_6_3", // 391
            "Force_Branch_Axial", // 392
            "B_over_t", // 393
            "K_gap_min_widthRatio", // 394
            "Eq63", // 395
            "Eq57", // 396
            "Eq55", // 397
            "Lei", // 398
            "d_e1", // 399
            "Tf", // 400
            "M", // 401
            "Eq64", // 402
            "ReinforcingPlateMinimumLength_K", // 403
            "phiR_n_Or_Omega_R_n", // 404
            "phi_Or_Omega", // 405
            "t_prmax", // 406
            "Eq87", // 407
            "Eq30", // 408
            "Eq82", // 409
            "ShearYieldingApply", // 410
            "RoundBranchCompressionMaxSlenderness", // 411
            "K3_6_5", // 412
            "RoundBranchMomentWeldInteraction", // 413
            "P_nShearYielding", // 414
            "beta_eop", // 415
            "ChordInTension", // 416
            "Qf", // 417
            "U", // 418
            "P_uj", // 419
            "P_ui", // 420
            "S_op", // 421
            "f_weld", // 422
            "t_weld", // 423
            "f_b", // 424
            "K_b", // 425
            "r_m", // 426
            "r_w", // 427
            "f_a", // 428
            "K_a", // 429
            "K3_9", // 430
            "D_bcomp", // 431
            "Eq43", // 432
            "Eq161", // 433
            "OvMaxPercent", // 434
            "ShearYieldingApplies", // 435
            "phiP_n_Or_Omega_P_n", // 436
            "P_n", // 437
            "X3", // 438
            "F_u", // 439
            "K3_6_4", // 440
            "OvMinPercent", // 441
            "Eq181", // 442
            "Eq174", // 443
            "S_ip", // 444
            "Eq50", // 445
            "t_wr", // 446
            "d_side100", // 447
            "D_bi", // 448
            "L_ov", // 449
            "B_bi", // 450
            "B_bj", // 451
            "S_ipInPlane", // 452
            "t_wInPlane", // 453
            "H_bInPlane", // 454
            "thetaInPlane", // 455
            "t_bj", // 456
            "betaeop", // 457
            "lambdarb", // 458
            "lambdaov", // 459
            "R_up", // 460
            "F_ub", // 461
            "beta_", // 462
            "H_p", // 463
            "d", // 464
            "lambdalw", // 465
            "lambdamp", // 466
            "lambdamp_", // 467
            "lambdasw", // 468
            "B_p", // 469
            "betab", // 470
            "alpha", // 471
            "hs_wp_Min", // 472
            "e_DH_Min", // 473
            "Fy", // 474
            "hs_wp_Max", // 475
            "P_ujx", // 476
            "l_e", // 477
            "l_ei", // 478
            "l_ei100", // 479
            "DR_Max", // 480
            "e_DH", // 481
            "e_LocationPoint", // 482
            "BetaSubscriptEff", // 483
            "e_DH_Max", // 484
            "ApplicableStrength", // 485
            "B1", // 486
            "B2", // 487
            "B_pr", // 488
            "Beta", // 489
            "F_EXX", // 490
            "Ka", // 491
            "MomentInPlaneWeldStrength", // 492
            "PhiOmegaF_nw", // 493
            "R_buckling_actual", // 494
            "R_prying_actual", // 495
            "R_yield_actual", // 496
            "UR_TRUSS_MODE", // 497
            "b", // 498
            "b_br_min", // 499
            "b_e", // 500
            "b_e_min", // 501
            "bb_min", // 502
            "dm_max", // 503
            "h_c", // 504
            "t_br_max", // 505
            "w", // 506
            "x", // 507
            "y", // 508
            "λ_br", // 509
            "λ_p", // 510
            "D_bj", // 511
            "F_ybi", // 512
            "F_ybj", // 513
            "d_side0", // 514
        });

        // The round overlapped-weld equations (EqRoundOverlappedWeld_*) name their symbols by these
        // indices and their values' display kinds by cLenm and cStreRatio.
        public const int EqIndex_de1 = (int)Symbol.d_e1;
        /// <summary>
        /// These constants are const, so their numbers are fixed into a caller when it compiles. A
        /// caller in another assembly keeps the old number after Symbol is renumbered until it is
        /// rebuilt.
        /// </summary>
        public const int EqIndex_deov = (int)Symbol.d_eov;
        /// <summary>
        /// EqIndex_dside is 376, while d_side0 (514) and d_side100 (447) are different entries.
        /// </summary>
        public const int EqIndex_dside = (int)Symbol.d_side;
        /// <summary>
        /// EqIndex_dside0 and EqNo_d_side0 are both 514, so either name reaches the same entry.
        /// </summary>
        public const int EqIndex_dside0 = (int)Symbol.d_side0;
        /// <summary>
        /// The EqNo_ constants alias Symbol members: D is 29, and t is 138 rather than the "t" at
        /// 160 with no member.
        /// </summary>
        public const int EqNo_D = (int)Symbol.D;
        public const int EqNo_t = (int)Symbol.t;
        /// <summary>
        /// This is index 50, the "F_y" entry that has a member, not entry 57.
        /// </summary>
        public const int EqNo_Fybeam = (int)Symbol.F_y;
        /// <summary>
        /// F_ybi and F_ybj are 512 and 513, near the end of the list.
        /// </summary>
        public const int EqNo_Fybeam_i = (int)Symbol.F_ybi;
        public const int EqNo_Fybeam_j = (int)Symbol.F_ybj;
        public const int EqNo_t_bi = (int)Symbol.t_bi;
        public const int EqNo_t_bj = (int)Symbol.t_bj;
        public const int EqNo_D_bi = (int)Symbol.D_bi;
        public const int EqNo_D_bj = (int)Symbol.D_bj;
        public const int EqNo_Eff_width_bi = (int)Symbol.D_bi;
        public const int EqNo_Theta_bi = (int)Symbol.theta_i;
        public const int EqNo_Ov = (int)Symbol.Ov;
        public const int EqNo_d_side0 = (int)Symbol.d_side0;
        public const int EqNo_d_side100 = (int)Symbol.d_side100;
        public const DataType cLenm = DataType.Length;
        public const DataType cStreRatio = DataType.Stress;

        /// <summary>
        /// Delegates to the shared table, whose last position is 514, the highest Symbol value.
        /// </summary>
        public static int Count()
        {
            return s_table.Count();
        }

        public static string DisplayName(int Index)
        {
            // OnGetMultipleValueIndex is read at this call and passed with the index, and the
            // table decides the returned text and the used state for that index.
            return s_table.DisplayName(Index, OnGetMultipleValueIndex);
        }

        public static string DisplayName(Symbol Symbol)
        {
            // The member is cast to its index, so DisplayName(Symbol.D) and DisplayName(29) are
            // the same lookup, used state included.
            return DisplayName((int)Symbol);
        }

        /// <summary>
        /// The HSS equations pass four flags after the symbol, always false: the plain symbol. No
        /// caller sets one, so they ask for nothing more here.
        /// </summary>
        public static string DisplayName(Symbol Symbol, bool Flag1, bool Flag2, bool Flag3, bool Flag4)
        {
            // Forwards to DisplayName(Symbol), so the flags change neither the text nor the hook
            // passed on.
            return DisplayName(Symbol);
        }

        public static string Description(int Index)
        {
            // Returns string.Empty for any Index, in range or not, without touching s_table, so it
            // never marks a symbol used and never fails on a bad index.
            return string.Empty;
        }

        public static bool IsUsed(int Index)
        {
            // Reads the state that DisplayName leaves in s_table for this index.
            return s_table.IsUsed(Index);
        }

        public static void ClearUsed()
        {
            // Resets the state for every index and every caller at once, because s_table is
            // static. Call it before a run whose symbols IsUsed should report.
            s_table.ClearUsed();
        }
    }
}
