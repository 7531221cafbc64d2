/*
 * Names numeric IDs for GPlateCBB_VM, where an enum member is cast to int for attributes such as
 * PropertyVisible and for mConnection.IsActive. For example,
 * (int)View25.LRBrace_DC_TieRod_PlateThickness yields 804. ISCnxProperties holds const ints that
 * need no cast. In the ID tables every member has an explicit value, so only the numbers matter
 * and members can be reordered freely. EndConnectionType and HtmlImage are value lists rather than
 * ID tables.
 */
namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        /// <summary>
        /// Variable IDs of the upper and lower left braces (zones 6 and 7), as
        /// GPlateCBB.VariableName numbers them.
        /// </summary>
        private enum CBGPlate_VisibilityID
        {
            /// <summary>
            /// The ULBrace block runs from 49 to 58, and the LLBrace block continues straight on
            /// from 59 to 71, so both share one enum with no gap.
            /// </summary>
            ULBrace_Rotation = 49,
            ULBrace_OSL = 50,
            ULBrace_LSOG = 51,
            ULBrace_Invert = 52,
            ULBrace_dV = 53,
            ULBrace_WP_x = 54,
            ULBrace_WP_y = 55,
            ULBrace_GussetPlate_Le = 56,
            ULBrace_GussetPlate_LeS = 57,
            ULBrace_GussetPlate_LeI = 58,
            /// <summary>
            /// LLBrace puts Section, Material and SlopeAngle ahead of the fields both blocks share,
            /// so its block is 13 IDs long against 10 for ULBrace.
            /// </summary>
            LLBrace_Section = 59,
            LLBrace_Material = 60,
            LLBrace_SlopeAngle = 61,
            LLBrace_Rotation = 62,
            LLBrace_OSL = 63,
            LLBrace_LSOG = 64,
            LLBrace_Invert = 65,
            LLBrace_dV = 66,
            LLBrace_WP_x = 67,
            LLBrace_WP_y = 68,
            LLBrace_GussetPlate_Le = 69,
            LLBrace_GussetPlate_LeS = 70,
            LLBrace_GussetPlate_LeI = 71
        }

        /// <summary>
        /// Variable IDs of the upper right brace's setback and connection type (zone 12), as
        /// GPlateCBB.VariableName numbers them.
        /// </summary>
        private enum GPlateCBBPropertyKeys
        {
            /// <summary>
            /// Six consecutive IDs, 247 to 252, each set explicitly.
            /// </summary>
            APP_UR_BRACE_S = 247,
            APP_UR_BRACE_SETBACK = 248,
            APP_URBRACE_WITH_ANGLES = 249,
            APP_URBRACE_WITH_PLATES = 250,
            APP_URBRACE_DC_WELDED = 251,
            APP_URBRACE_DC_ENDCONNECTIONTYPE = 252
        }

        /// <summary>
        /// Variable IDs of the upper right brace's splice and the upper right column connection
        /// (zones 12 and 13), as GPlateCBB.VariableName numbers them.
        /// </summary>
        private enum ISProperties
        {
            /// <summary>
            /// The numbers are not consecutive: 320 is followed by 322, and 323 by 333. A member
            /// added without a value takes the previous value plus one, for example 321 after
            /// URBrace_GussetPlate_sC. Any new member therefore needs its number written out.
            /// </summary>
            URBrace_Splice_Bolts_spaH = 310,
            URBrace_Splice_Bolts_spaV = 311,
            URBrace_Splice_Leh = 312,
            URBrace_Splice_Lev = 313,
            URBrace_Splice_t = 314,
            URBrace_Splice_Bolts_bolt_HT = 315,
            URBrace_Splice_Bolts_bolt_VertSlot = 316,
            URBrace_Splice_Double = 317,
            URBrace_Splice_Ecc = 318,
            URColCnx_ClipType = 319,
            URBrace_GussetPlate_sC = 320,
            URColCnx_SP_Material = 322,
            URColCnx_SP_BP_bolts_boltArticle = 323,
            URColCnx_SP_SP_welds_Weld = 333,
            URColCnx_DW_BP_welds_Weld = 336,
            URColCnx_CA_Angle = 338,
            URColCnx_CA_Material = 339,
            URColCnx_CA_SP_bolts_boltArticle = 344,
            URColCnx_CA_SP_welds_Weld = 353,
            URColCnx_CA_BP_bolts_boltArticle = 356,
            URColCnx_CA_BP_welds_Weld = 365
        }

        /// <summary>
        /// Variable IDs of the lower right brace's direct connection (zone 24), as
        /// GPlateCBB.VariableName numbers them.
        /// </summary>
        private enum View25
        {
            /// <summary>
            /// 29 consecutive IDs, 776 to 804. Only the last, 804, is used by name in zone 24. That
            /// zone writes its later IDs, 805 to 835, as integer literals that continue this
            /// sequence.
            /// </summary>
            LRBrace_DC_EndTeeConnectorMaterial = 776,
            LRBrace_DC_EndTeeSection = 777,
            LRBrace_DC_EndTeePlateThickness = 778,
            LRBrace_DC_EndFlangePlateThickness = 779,
            LRBrace_DC_EndPlateMaterial = 780,
            LRBrace_DC_EndPlateThickness = 781,
            LRBrace_DC_CoverPlatesMaterial = 782,
            LRBrace_DC_CoverPlatesSpliceGap = 783,
            LRBrace_DC_CoverPlatesThickness = 784,
            LRBrace_DC_EndWeld = 785,
            LRBrace_DC_EndWeldSize = 786,
            LRBrace_DC_EndWeldType = 787,
            LRBrace_DC_EndTeeStemFlangeWeldSize = 788,
            LRBrace_DC_EndPlateBraceWeldClearance = 789,
            /// <summary>
            /// LRWeldReturn and LRBraceDirectlyBoltedEndPlateSlottedWeldLength break the
            /// LRBrace_DC_ prefix but keep the sequence, at 790 and 791.
            /// </summary>
            LRWeldReturn = 790,
            LRBraceDirectlyBoltedEndPlateSlottedWeldLength = 791,
            LRBrace_DC_Bolts_bolt = 792,
            LRBrace_DC_Bolts_bolt_HT = 793,
            LRBrace_DC_Bolts_bolt_VertSlot = 794,
            /// <summary>
            /// The LRGusset_DC hole type and slot direction, 795 and 796, sit between the brace
            /// bolt fields and the brace bolt counts.
            /// </summary>
            LRGusset_DC_Bolts_bolt_HT = 795,
            LRGusset_DC_Bolts_bolt_VertSlot = 796,
            LRBrace_DC_Bolts_ncol = 797,
            LRBrace_DC_Bolts_nrow = 798,
            LRBrace_DC_Bolts_spaH = 799,
            LRBrace_DC_Bolts_spaV = 800,
            LRBrace_DC_Leh = 801,
            LRBrace_DC_Lev = 802,
            LRBrace_DC_TieRod_PlateMaterial = 803,
            LRBrace_DC_TieRod_PlateThickness = 804
        }

        /// <summary>
        /// Variable IDs of the lower right brace's splice and the lower right column connection
        /// (zones 24 and 25), as GPlateCBB.VariableName numbers them.
        /// </summary>
        private enum IGPlateCBB_Handles
        {
            /// <summary>
            /// Starts at 836, the first number after 835, which is the last literal ID in zone 24.
            /// It then skips, for example from 846 to 855 and from 878 to 887.
            /// </summary>
            LRBrace_Splice_t = 836,
            LRBrace_Splice_Bolts_bolt_HT = 837,
            LRBrace_Splice_Bolts_bolt_VertSlot = 838,
            LRBrace_Splice_Double = 839,
            LRBrace_Splice_Ecc = 840,
            LRColCnx_ClipType = 841,
            LRBrace_GussetPlate_sC = 842,
            LRColCnx_SP_tp = 843,
            LRColCnx_SP_Material = 844,
            LRColCnx_SP_BP_bolts_bolt = 845,
            LRColCnx_SP_BP_bolts_bolt_HT = 846,
            LRColCnx_SP_SP_welds_Weld = 855,
            LRColCnx_DW_BP_welds_Weld = 858,
            LRColCnx_CA_Angle = 860,
            LRColCnx_CA_Material = 861,
            LRColCnx_CA_SP_bolts_bolt = 866,
            LRColCnx_CA_SP_welds_Weld = 875,
            LRColCnx_CA_BP_bolts_bolt = 878,
            LRColCnx_CA_BP_welds_Weld = 887
        }

        /// <summary>
        /// Variable IDs of the lower right beam's clip angle connection (zone 26), as
        /// GPlateCBB.VariableName numbers them.
        /// </summary>
        private enum ConnectionProperty
        {
            /// <summary>
            /// 26 consecutive IDs, 911 to 936.
            /// </summary>
            LRBeamCnx_CA_LongSideOnSupport = 911,
            LRBeamCnx_CA_Eccentricity = 912,
            LRBeamCnx_CA_WeldedToSupport = 913,
            LRBeamCnx_CA_Gage = 914,
            LRBeamCnx_CA_SP_bolts_bolt = 915,
            LRBeamCnx_CA_SP_bolts_bolt_HT = 916,
            LRBeamCnx_CA_SP_bolts_bolt_VertSlot = 917,
            LRBeamCnx_CA_SP_bolts_nrow = 918,
            LRBeamCnx_CA_SP_bolts_ncol = 919,
            LRBeamCnx_CA_SP_bolts_spaH = 920,
            LRBeamCnx_CA_SP_bolts_spaV = 921,
            LRBeamCnx_CA_SP_Leh = 922,
            LRBeamCnx_CA_SP_Lev = 923,
            LRBeamCnx_CA_SP_welds_Weld = 924,
            LRBeamCnx_CA_SP_welds_Weld_Size = 925,
            LRBeamCnx_CA_WeldedToBeam = 926,
            LRBeamCnx_CA_BP_bolts_bolt = 927,
            LRBeamCnx_CA_BP_bolts_bolt_HT = 928,
            LRBeamCnx_CA_BP_bolts_bolt_VertSlot = 929,
            LRBeamCnx_CA_BP_bolts_nrow = 930,
            LRBeamCnx_CA_BP_bolts_ncol = 931,
            LRBeamCnx_CA_BP_bolts_spaH = 932,
            LRBeamCnx_CA_BP_bolts_spaV = 933,
            LRBeamCnx_CA_BP_Leh = 934,
            LRBeamCnx_CA_BP_Lev = 935,
            LRBeamCnx_CA_BP_welds_Weld = 936
        }

        /// <summary>
        /// Variable IDs of the right column connection's clip angle and end plate (zone 9), as
        /// GPlateCBB.VariableName numbers them.
        /// </summary>
        private static class ISCnxProperties
        {
            /// <summary>
            /// A static class of const int rather than an enum, so these IDs, 120 to 145, can be
            /// used as int without a cast, including as attribute arguments.
            /// </summary>
            public const int RColCnx_CA_BP_bolts_bolt = 120;
            public const int RColCnx_CA_BP_bolts_bolt_HT = 121;
            public const int RColCnx_CA_BP_bolts_bolt_VertSlot = 122;
            public const int RColCnx_CA_BP_bolts_nrow = 123;
            public const int RColCnx_CA_BP_bolts_ncol = 124;
            public const int RColCnx_CA_BP_bolts_spaH = 125;
            public const int RColCnx_CA_BP_bolts_spaV = 126;
            public const int RColCnx_CA_BP_Leh = 127;
            public const int RColCnx_CA_BP_Lev = 128;
            public const int RColCnx_CA_BP_welds_Weld = 129;
            public const int RColCnx_CA_BP_welds_Weld_Size = 130;
            public const int RColCnx_CA_SP_L = 131;
            /// <summary>
            /// From 132 the names switch from the RColCnx_CA_ prefix to RightColumn, with no break
            /// in the numbers.
            /// </summary>
            public const int RightColumnBEPlateType = 132;
            public const int RightColumnEndplateMaterial = 133;
            public const int RightColumnTp = 134;
            public const int RightColumnFlushExtensionDistance = 135;
            public const int RightColumnBeamTopFlangeWeldType = 136;
            public const int RightColumnBeamTopFlangeWeld = 137;
            public const int RightColumnBeamTopFlangeWeldSize = 138;
            public const int RightColumnBeamBottomFlangeWeldType = 139;
            public const int RightColumnBeamBottomFlangeWeld = 140;
            public const int RightColumnBeamBottomFlangeWeldSize = 141;
            public const int RightColumnWebShearWeld = 142;
            public const int RightColumnWebShearWeldSize = 143;
            public const int RightColumnBolt = 144;
            public const int RightColumnColumnPlateBoltsBoltHT = 145;
        }

        /// <summary>
        /// End connection types of a brace, under the values the other brace zones' lists give
        /// the same captions.
        /// </summary>
        private enum EndConnectionType
        {
            /// <summary>
            /// These values are plain sequential codes, not bit flags. EndTee | EndPlate gives 3,
            /// which happens to be EndTeeEndPlate, but EndTeeEndPlateCoverPlate is 6, so 6 &amp;
            /// EndTee is 0 even though the name includes an end tee. Compare whole values rather
            /// than testing bits.
            /// </summary>
            NoEndConnection = 0,
            EndTee = 1,
            EndPlate = 2,
            EndTeeEndPlate = 3,
            EndPlateCoverPlate = 4,
            EndTeeCoverPlate = 5,
            EndTeeEndPlateCoverPlate = 6
        }

        /// <summary>
        /// Names of the help images zones 10 and 11 show beside their fields.
        /// </summary>
        private enum HtmlImage
        {
            /// <summary>
            /// These members have no explicit values, so they take 0 to 3 in declaration order.
            /// Inserting or reordering members changes the numbers of every member that follows.
            /// </summary>
            BEPGussetInterfaces,
            GussetEN,
            HoleSlotAllCodes,
            MaterialIS
        }
    }
}
