/*
 * Maps the variable names of several gusset branches to integer IDs. A private enum covers the
 * lower left and lower right branches, and two static classes of int constants cover the upper
 * left and lower branches. Only the numbers carry meaning: renaming a member changes nothing, but
 * renumbering it changes which variable it denotes. Inside each block of 75, a given field keeps
 * the same offset, so DC_Lev is 283, 433 and 358, each 34 past its block start of 249, 399 and
 * 324. Nothing here holds state or depends on call order.
 */
namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM
    {
        /// <summary>
        /// Variable IDs of the lower left branch's direct connection and claw angle (zone 14) and of the
        /// lower right branch's claw angle and splice (zone 16), as GussetPlateTGB.VariableName numbers
        /// them (each branch's block of 75, from 99 on).
        /// </summary>
        private enum GussetPlateTGB
        {
            /// <summary>
            /// 352 is offset 28 in the block that starts at 324 (324 + 28). From here the lower
            /// left members run without a gap to 381, one id per member.
            /// </summary>
            present_Gus_LL_DC_Bolts_bolt_VertSlot = 352,
            present_LL_DC_Bolts_ncol = 353,
            present_LL_DC_Bolts_nrow = 354,
            present_LL_DC_Bolts_spaH = 355,
            present_LL_DC_Bolts_spaV = 356,
            present_LL_DC_Leh = 357,
            present_LL_DC_Lev = 358,
            present_LL_DC_TieRod_PlateMaterial = 359,
            present_LL_DC_TieRod_PlateThickness = 360,
            present_LL_DC_TieRod_PlateComponentType = 361,
            present_LL_DC_TieRod_Setback = 362,
            present_LL_DC_TieRod_Weld = 363,
            present_LL_DC_TieRod_WeldSize = 364,
            present_LL_DC_TieRod_WeldLength = 365,
            present_LL_DC_TieRod_WeldClearance = 366,
            /// <summary>
            /// Offset 43 in its block, as are ULBranch_FlattenedEndClearance (292 − 249) and
            /// LBranch_FlattenedEndClearance (442 − 399), so the same field can be found across
            /// branches by block start plus offset despite the differing names.
            /// </summary>
            present_LL_Gus_LL_DC_FlatEndClear = 367,
            present_LL_DC_Toe_L = 368,
            present_LL_DC_Heel_L = 369,
            present_LL_DC_Weld = 370,
            present_LL_DC_Weld_Size = 371,
            present_LL_DC_s = 372,
            /// <summary>
            /// 373 − 324 gives offset 49, the same offset that LRBranch_Claw_Angle (523 − 474) and
            /// LBranch_Claw_Angle (448 − 399) have.
            /// </summary>
            present_LL_Claw_Angle = 373,
            present_LL_Claw_Material = 374,
            present_LL_Claw_LSOGus = 375,
            present_LL_Claw_Bolts_bolt = 376,
            present_LL_Claw_Bolts_nrow = 377,
            present_LL_Claw_Gage = 378,
            present_LL_Claw_Bolts_spaV = 379,
            present_LL_Claw_Bolts_bolt_HT = 380,
            present_LL_Claw_Bolts_bolt_VertSlot = 381,
            /// <summary>
            /// The values jump from 381 to 522, into the block that starts at 474. This works
            /// because every member sets its value explicitly, whereas a member without one would
            /// take the previous value plus one.
            /// </summary>
            LRBranch_DC_s = 522,
            LRBranch_Claw_Angle = 523,
            LRBranch_Claw_Material = 524,
            LRBranch_Claw_LSOGus = 525,
            LRBranch_Claw_Bolts_bolt = 526,
            LRBranch_Claw_Bolts_nrow = 527,
            LRBranch_Claw_Gage = 528,
            LRBranch_Claw_Bolts_spaV = 529,
            LRBranch_Claw_Bolts_bolt_HT = 530,
            LRBranch_Claw_Bolts_bolt_VertSlot = 531,
            LRBranch_Claw_Leh = 532,
            LRBranch_Claw_Lev = 533,
            LRBranch_Claw_Ecc = 534,
            LRBranch_Splice_Material = 535,
            LRBranch_Splice_PlatesComponentType = 536,
            LRBranch_Splice_Bolts_bolt = 537,
            LRBranch_Splice_Bolts_ncol = 538,
            LRBranch_Splice_Bolts_nrow = 539,
            LRBranch_Splice_Bolts_spaH = 540,
            LRBranch_Splice_Bolts_spaV = 541,
            LRBranch_Splice_Leh = 542,
            LRBranch_Splice_Lev = 543,
            LRBranch_Splice_t = 544,
            LRBranch_Splice_Bolts_bolt_HT = 545,
            LRBranch_Splice_Bolts_bolt_VertSlot = 546,
            LRBranch_Splice_Double = 547,
            /// <summary>
            /// 548 is the last id of the block 474 to 548 (474 + 74); 549 would already belong to
            /// the next block.
            /// </summary>
            LRBranch_Splice_Ecc = 548
        }

        /// <summary>
        /// Variable IDs of the upper left branch's direct connection (zone 13), as
        /// GussetPlateTGB.VariableName numbers them.
        /// </summary>
        private static class ConnectionAttribute
        {
            /// <summary>
            /// These ids fall in the block that starts at 249: 267 is offset 18 and 293 is offset
            /// 44. As const int fields they can be passed where an int id is expected with no cast,
            /// unlike the enum members above, which need an explicit (int) conversion.
            /// </summary>
            public const int ULBranch_DC_EndWeldSize = 267;
            public const int ULBranch_DC_EndWeldType = 268;
            public const int ULBranch_DC_EndTeeStemFlangeWeldSize = 269;
            public const int ULBranch_DC_EndPlateBraceWeldClearance = 270;
            public const int ULBranchDirectlyWeldReturn = 271;
            public const int ULBranchDirectlyBoltedEndPlateSlottedWeldLength = 272;
            public const int ULBranch_DC_Bolts_bolt = 273;
            public const int ULBranch_DC_Bolts_bolt_HT = 274;
            public const int ULBranch_DC_Bolts_bolt_VertSlot = 275;
            /// <summary>
            /// Although named for the gusset, 276 and 277 lie inside the upper left block and
            /// follow its numbering.
            /// </summary>
            public const int ULGusset_DC_Bolts_bolt_HT = 276;
            public const int ULGusset_DC_Bolts_bolt_VertSlot = 277;
            public const int ULBranch_DC_Bolts_ncol = 278;
            public const int ULBranch_DC_Bolts_nrow = 279;
            public const int ULBranch_DC_Bolts_spaH = 280;
            public const int ULBranch_DC_Bolts_spaV = 281;
            public const int ULBranch_DC_Leh = 282;
            public const int ULBranch_DC_Lev = 283;
            public const int ULBranch_DC_TieRod_PlateMaterial = 284;
            public const int ULBranch_DC_TieRod_PlateThickness = 285;
            public const int ULBranch_DC_TieRod_PlateComponentType = 286;
            public const int ULBranch_DC_TieRod_Setback = 287;
            public const int ULBranch_DC_TieRod_Weld = 288;
            public const int ULBranch_DC_TieRod_WeldSize = 289;
            public const int ULBranch_DC_TieRod_WeldLength = 290;
            public const int ULBranch_DC_TieRod_WeldClearance = 291;
            public const int ULBranch_FlattenedEndClearance = 292;
            public const int ULBranch_DC_Toe_L = 293;
        }

        /// <summary>
        /// Variable IDs of the lower branch's direct connection, claw angle and splice (zone 15), as
        /// GussetPlateTGB.VariableName numbers them.
        /// </summary>
        private static class PropertyId
        {
            /// <summary>
            /// Lower branch ids begin at offset 34 in the block from 399 and run without a gap to
            /// 463. The compiler accepts two constants with the same value, so a copied line with
            /// an unchanged number would make two names denote one variable without any warning.
            /// </summary>
            public const int LBranch_DC_Lev = 433;
            public const int LBranch_DC_TieRod_PlateMaterial = 434;
            public const int LBranch_DC_TieRod_PlateThickness = 435;
            public const int LBranch_DC_TieRod_PlateComponentType = 436;
            public const int LBranch_DC_TieRod_Setback = 437;
            public const int LBranch_DC_TieRod_Weld = 438;
            public const int LBranch_DC_TieRod_WeldSize = 439;
            public const int LBranch_DC_TieRod_WeldLength = 440;
            public const int LBranch_DC_TieRod_WeldClearance = 441;
            public const int LBranch_FlattenedEndClearance = 442;
            public const int LBranch_DC_Toe_L = 443;
            public const int LBranch_DC_Heel_L = 444;
            public const int LBranch_DC_Weld = 445;
            public const int LBranch_DC_Weld_Size = 446;
            public const int LBranch_DC_s = 447;
            public const int LBranch_Claw_Angle = 448;
            public const int LBranch_Claw_Material = 449;
            public const int LBranch_Claw_LSOGus = 450;
            public const int LBranch_Claw_Bolts_bolt = 451;
            public const int LBranch_Claw_Bolts_nrow = 452;
            public const int LBranch_Claw_Gage = 453;
            public const int LBranch_Claw_Bolts_spaV = 454;
            public const int LBranch_Claw_Bolts_bolt_HT = 455;
            public const int LBranch_Claw_Bolts_bolt_VertSlot = 456;
            public const int LBranch_Claw_Leh = 457;
            public const int LBranch_Claw_Lev = 458;
            public const int LBranch_Claw_Ecc = 459;
            /// <summary>
            /// 460 − 399 gives offset 61, the same offset as LRBranch_Splice_Material (535 − 474).
            /// </summary>
            public const int LBranch_Splice_Material = 460;
            public const int LBranch_Splice_PlatesComponentType = 461;
            public const int LBranch_Splice_Bolts_bolt = 462;
            public const int LBranch_Splice_Bolts_ncol = 463;
        }
    }
}
