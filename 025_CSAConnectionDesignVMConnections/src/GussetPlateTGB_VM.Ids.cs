/*
 * Gives names to the numeric variable IDs and help topic keys that GussetPlateTGB_VM uses, so its
 * code can refer to a name instead of a bare number. The IDs are kept in two forms: nested static
 * classes of int constants, which can be used directly as ints, and enums with explicit values,
 * whose members must be cast to int wherever an int ID is expected. All of these are private to
 * the view model. Their values must agree with the connection's variable numbering, because
 * nothing here checks that they do.
 */
namespace CSAConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM
    {
        /// <summary>
        /// Variable IDs of the upper branch (zone 4) and the upper left branch (zone 5), as
        /// GussetPlateTGB.VariableName numbers them.
        /// </summary>
        private static class Properties
        {
            /// <summary>
            /// The IDs run without gaps from 27 to 47. UBranch takes 27 to 36, and ULBranch starts
            /// at 37, right after UBranch's last ID.
            /// </summary>
            public const int UBranch_Material = 27;
            public const int UBranch_SlopeAngle = 28;
            public const int UBranch_Rotation = 29;
            public const int UBranch_OSL = 30;
            public const int UBranch_LSOG = 31;
            public const int UBranch_Invert = 32;
            public const int UBranch_OffsetWP = 33;
            public const int UBranch_GussetPlate_Le = 34;
            public const int UBranch_GussetPlate_LeS = 35;
            public const int UBranch_GussetPlate_LeI = 36;
            /// <summary>
            /// ULBranch repeats UBranch's sequence from Material to GussetPlate_LeI, one ID per
            /// field, so each name sits 11 above its UBranch counterpart. For example, Material is
            /// 27 for UBranch and 38 for ULBranch.
            /// </summary>
            public const int ULBranch_Section = 37;
            public const int ULBranch_Material = 38;
            public const int ULBranch_SlopeAngle = 39;
            public const int ULBranch_Rotation = 40;
            public const int ULBranch_OSL = 41;
            public const int ULBranch_LSOG = 42;
            public const int ULBranch_Invert = 43;
            public const int ULBranch_OffsetWP = 44;
            public const int ULBranch_GussetPlate_Le = 45;
            public const int ULBranch_GussetPlate_LeS = 46;
            public const int ULBranch_GussetPlate_LeI = 47;
        }

        /// <summary>
        /// Variable IDs of the upper right branch's claw angle and splice (zone 11), as
        /// GussetPlateTGB.VariableName numbers them.
        /// </summary>
        private enum eLocalize
        {
            /// <summary>
            /// The values run without gaps from 148 to 165. Because the type is an enum, a member
            /// such as URBranch_Claw_Leh must be cast to int to give 150.
            /// </summary>
            URBranch_Claw_Bolts_bolt_HT = 148,
            URBranch_Claw_Bolts_bolt_VertSlot = 149,
            URBranch_Claw_Leh = 150,
            URBranch_Claw_Lev = 151,
            URBranch_Claw_Ecc = 152,
            /// <summary>
            /// The splice block starts at 153, right after the claw's last ID, 152.
            /// </summary>
            URBranch_Splice_Material = 153,
            URBranch_Splice_Bolts_bolt = 154,
            URBranch_Splice_Bolts_ncol = 155,
            URBranch_Splice_Bolts_nrow = 156,
            URBranch_Splice_Bolts_spaH = 157,
            URBranch_Splice_Bolts_spaV = 158,
            URBranch_Splice_Leh = 159,
            URBranch_Splice_Lev = 160,
            URBranch_Splice_t = 161,
            URBranch_Splice_Bolts_bolt_HT = 162,
            URBranch_Splice_Bolts_bolt_VertSlot = 163,
            URBranch_Splice_Double = 164,
            URBranch_Splice_Ecc = 165
        }

        /// <summary>
        /// Variable IDs of the lower branch's tie rod, claw and splice (zone 15), as
        /// GussetPlateTGB.VariableName numbers them.
        /// </summary>
        private enum TGBPropertyIDs_Beam2
        {
            /// <summary>
            /// The values run without gaps from 414 to 445, which is 32 members, in three runs: tie
            /// rod and flattened end from 414, claw from 425, and splice from 437.
            /// </summary>
            L_DC_TieRod_Setback = 414,
            L_DC_TieRod_Weld = 415,
            L_DC_TieRod_WeldSize = 416,
            L_DC_TieRod_WeldLength = 417,
            L_DC_TieRod_WeldClearance = 418,
            L_FlattenedEndClearance = 419,
            L_DC_Toe_L = 420,
            L_DC_Heel_L = 421,
            L_DC_Weld = 422,
            L_DC_Weld_Size = 423,
            L_DC_s = 424,
            L_Claw_Angle = 425,
            L_Claw_Material = 426,
            L_Claw_LSOGus = 427,
            L_Claw_Bolts_bolt = 428,
            L_Claw_Bolts_nrow = 429,
            L_Claw_Gage = 430,
            L_Claw_Bolts_spaV = 431,
            L_Claw_Bolts_bolt_HT = 432,
            L_Claw_Bolts_bolt_VertSlot = 433,
            L_Claw_Leh = 434,
            L_Claw_Lev = 435,
            L_Claw_Ecc = 436,
            L_Splice_Material = 437,
            L_Splice_Bolts_bolt = 438,
            L_Splice_Bolts_ncol = 439,
            L_Splice_Bolts_nrow = 440,
            L_Splice_Bolts_spaH = 441,
            L_Splice_Bolts_spaV = 442,
            L_Splice_Leh = 443,
            L_Splice_Lev = 444,
            L_Splice_t = 445
        }

        /// <summary>
        /// Variable IDs of the lower branch's gusset plate and chord connection (zone 10) and the upper
        /// right branch's direct connection catalogue lists (zone 11), as GussetPlateTGB.VariableName
        /// numbers them.
        /// </summary>
        private static class CDI
        {
            /// <summary>
            /// The constants are reached through two levels, as CDI.CUI.Name. The values have gaps:
            /// 88 to 94 are contiguous, and then 101, 102, 105, 107, 110, 117 and 128 follow. The
            /// numbers in between are not given names here.
            /// </summary>
            public static class CUI
            {
                public const int LBranch_GussetPlate_t = 88;
                public const int LBranch_GussetPlate_Material = 89;
                public const int LBranch_GussetPlate_VerLength = 90;
                public const int LBranch_GussetPlate_HorLength = 91;
                public const int LBranch_GussetPlate_WPY = 92;
                public const int LChordCnx_DW_BP_welds_Weld = 93;
                public const int LChordCnx_DW_BP_welds_Weld_Size = 94;
                public const int URBranch_DC_EndTeeConnectorMaterial = 101;
                public const int URBranch_DC_EndTee_Section = 102;
                public const int URBranch_DC_EndPlateMaterial = 105;
                public const int URBranch_DC_CoverPlatesMaterial = 107;
                public const int URBranch_DC_EndWeld = 110;
                public const int URBranch_DC_Bolts_bolt = 117;
                public const int URBranch_DC_TieRod_PlateMaterial = 128;
            }
        }

        /// <summary>
        /// Help topics of the zones' properties, each named as its topic.
        /// </summary>
        private static class CSAHelpSubject
        {
            /// <summary>
            /// nameof makes each value equal to its own identifier; for example, FilletWeldsCSA
            /// holds "FilletWeldsCSA". Renaming a constant therefore changes the topic string as
            /// well.
            /// </summary>
            public const string FilletWeldsCSA = nameof(FilletWeldsCSA);
            public const string MaterialCSA = nameof(MaterialCSA);
            public const string TGBGusset = nameof(TGBGusset);
        }
    }
}
