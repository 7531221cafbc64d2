/*
 * Maps member names to fixed integer property IDs for the lower left, lower and lower right
 * branches and for the lower and lower right branches' connections. The IDs are grouped in three
 * private nested enums, and every value is set explicitly, so the numbers never depend on member
 * order. Within each block, matching members of different branches sit a constant stride apart.
 */
namespace ASConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM
    {
        /// <summary>
        /// Property IDs of the lower left and lower branches (zones 6 and 7), in the blocks the upper right
        /// branch's IDs (18 to 28) repeat every 11.
        /// </summary>
        private enum connIDs
        {
            /// <summary>
            /// 51 = 18 + 3×11 puts the lower left branch in the fourth block after the upper right
            /// branch's 18, so each member stays 33 above its upper right counterpart.
            /// </summary>
            LLBranch_Section = 51,
            LLBranch_Material = 52,
            LLBranch_SlopeAngle = 53,
            LLBranch_Rotation = 54,
            LLBranch_OSL = 55,
            LLBranch_LSOG = 56,
            LLBranch_Invert = 57,
            LLBranch_OffsetWP = 58,
            LLBranch_GussetPlate_Le = 59,
            LLBranch_GussetPlate_LeS = 60,
            LLBranch_GussetPlate_LeI = 61,
            /// <summary>
            /// The lower branch starts exactly 11 above the lower left branch, as in
            /// LLBranch_Section 51 + 11 = LBranch_Section 62, so members 62–72 pair one to one with
            /// 51–61.
            /// </summary>
            LBranch_Section = 62,
            LBranch_Material = 63,
            LBranch_SlopeAngle = 64,
            LBranch_Rotation = 65,
            LBranch_OSL = 66,
            LBranch_LSOG = 67,
            LBranch_Invert = 68,
            LBranch_OffsetWP = 69,
            LBranch_GussetPlate_Le = 70,
            LBranch_GussetPlate_LeS = 71,
            LBranch_GussetPlate_LeI = 72
        }

        /// <summary>
        /// Property IDs of the lower branch's connection (zone 15), in the blocks the upper right branch's
        /// connection IDs (from 100) repeat every 76.
        /// </summary>
        private enum GussetPlateTGBProperty
        {
            /// <summary>
            /// 404 = 100 + 4×76 puts this block fifth after the upper right connection's first ID.
            /// Only some IDs are named, so gaps such as 413–414 and 416–417 stay unnamed and must
            /// not be closed by renumbering.
            /// </summary>
            LBranch_ConnectorType = 404,
            LBranch_DC_Welded = 405,
            LBranch_DC_EndConnectionType = 406,
            LBranch_s = 407,
            LBranch_WithAngles = 408,
            LBranch_WithPlates = 409,
            LBranch_DC_EndTeeConnectorType = 410,
            LBranch_DC_EndTeeConnectorMaterial = 411,
            LBranch_DC_EndTeeSection = 412,
            LBranch_DC_EndPlateMaterial = 415,
            LBranch_DC_CoverPlatesMaterial = 418,
            LBranch_DC_EndWeld = 422,
            LBranch_DC_Bolts_bolt = 429,
            LBranch_DC_TieRod_PlateMaterial = 440,
            LBranch_DC_TieRod_Weld = 444,
            LBranch_DC_Weld = 451,
            LBranch_Claw_Angle = 454,
            LBranch_Claw_Material = 455,
            LBranch_Claw_Bolts_bolt = 457,
            LBranch_Splice_Material = 466,
            LBranch_Splice_Bolts_bolt = 468
        }

        /// <summary>
        /// Nested private static class whose only member is the enum below.
        /// </summary>
        private static class GussetPlateTGB_Control
        {
            /// <summary>
            /// Property IDs of the lower right branch's connection (zone 16, 480 + OrderIndex).
            /// </summary>
            public enum RANGE_TRIPLET
            {
                /// <summary>
                /// Following 480 + OrderIndex, 500 gives OrderIndex 20 for the first member and 527
                /// gives 47, and the values run without gaps.
                /// </summary>
                LRBRANCH_DC_ENDTEETYPE = 500,
                LRBRANCH_DC_ENDTEESTEMFLANGEWELDSIZE = 501,
                LRBRANCH_DC_ENDPLATEBRACEWELDCLEARANCE = 502,
                LRBRANCH_DIRECTLYWELDRETURN = 503,
                LRBRANCH_DIRECTLYBOLTEDENDPLATESLOTTEDWELDLENGTH = 504,
                LRBRANCH_DC_BOLTS_BOLT = 505,
                LRBRANCH_DC_BOLTS_BOLT_HT = 506,
                LRBRANCH_DC_BOLTS_BOLT_VERTSLOT = 507,
                /// <summary>
                /// These two LRGUSSET members sit inside the branch's block at 508 and 509, between
                /// the branch's bolt IDs and its column count.
                /// </summary>
                LRGUSSET_DC_BOLTS_BOLT_HT = 508,
                LRGUSSET_DC_BOLTS_BOLT_VERTSLOT = 509,
                LRBRANCH_DC_BOLTS_NCOL = 510,
                LRBRANCH_DC_BOLTS_NROW = 511,
                LRBRANCH_DC_BOLTS_SPAH = 512,
                LRBRANCH_DC_BOLTS_SPAV = 513,
                LRBRANCH_DC_LEH = 514,
                LRBRANCH_DC_LEV = 515,
                LRBRANCH_DC_TIEROD_PLATEMATERIAL = 516,
                LRBRANCH_DC_TIEROD_PLATETHICKNESS = 517,
                LRBRANCH_DC_TIEROD_PLATECOMPONENTTYPE = 518,
                LRBRANCH_DC_TIEROD_SETBACK = 519,
                LRBRANCH_DC_TIEROD_WELD = 520,
                LRBRANCH_DC_TIEROD_WELDSIZE = 521,
                LRBRANCH_DC_TIEROD_WELDLENGTH = 522,
                LRBRANCH_DC_TIEROD_WELDCLEARANCE = 523,
                LRBRANCH_FLATTENEDENDCLEARANCE = 524,
                LRBRANCH_DC_TOE_L = 525,
                LRBRANCH_DC_HEEL_L = 526,
                LRBRANCH_DC_WELD = 527
            }
        }
    }
}
