namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        /// <summary>
        /// Variable IDs of the member switches, the column and the two beams (zones 1 to 4), as
        /// GPlateCBB.VariableName numbers them.
        /// </summary>
        private enum PropertyIndex
        {
            HasRightBeam_RBeam = 9,
            HasLeftBeam_RBeam = 10,
            HasURBrace_RBeam = 11,
            HasULBrace_RBeam = 12,
            HasLLBrace_RBeam = 13,
            HasLRBrace_RBeam = 14,
            AlignBeams_RBeam = 15,
            GussetCleatAssembly_RBeam = 16,
            Column_Section = 17,
            Column_Material = 18,
            ColumnOrientation = 19,
            IsColumnEnd = 20,
            SupportingMember_FlangePosition = 21,
            RightBeam_Section = 22,
            RightBeam_Material = 23,
            RightBeamFlangePosition = 24,
            LeftBeam_Section = 25,
            LeftBeam_Material = 26,
            LeftBeamFlangePosition = 27
        }

        /// <summary>
        /// Variable IDs of the lower right brace (zone 8) and the right column connection's clip angle
        /// (zone 9), as GPlateCBB.VariableName numbers them.
        /// </summary>
        private enum Fi
        {
            LRBrace_Section = 67,
            LRBrace_Material = 68,
            LRBrace_SlopeAngle = 69,
            LRBrace_Rotation = 70,
            LRBrace_OSL = 71,
            LRBrace_LSOG = 72,
            LRBrace_Invert = 73,
            LRBrace_dV = 74,
            LRBrace_WP_x = 75,
            LRBrace_WP_y = 76,
            LRBrace_GussetPlate_Le = 77,
            LRBrace_GussetPlate_LeS = 78,
            LRBrace_GussetPlate_LeI = 79,
            RColCnx_CA_Angle = 82,
            RColCnx_CA_Material = 83,
            RColCnx_CA_SP_bolts_bolt = 88
        }

        /// <summary>
        /// Variable IDs of the left column connection's lower bolt rows (zone 10), the upper right
        /// gusset plate (zone 11) and the upper right brace's end tee material (zone 12), as
        /// GPlateCBB.VariableName numbers them.
        /// </summary>
        private enum PropertyId
        {
            LeftColumnInnerTopBoltSpaV = 233,
            LeftColumnInnerBottomBoltRow = 234,
            LeftColumnInnerBottomBoltBeamFlangeDistance = 235,
            LeftColumnInnerBottomBoltSpaV = 236,
            LeftColumnOuterBottomBoltRow = 237,
            LeftColumnOuterBottomBoltSpaV = 238,
            LeftColumnOuterBottomBeamFlangeDistance = 239,
            URBrace_GussetPlate_t = 240,
            URBrace_GussetPlate_Material = 241,
            URBrace_GussetPlate_VerLength = 242,
            URBrace_GussetPlate_HorLength = 243,
            URBrace_DC_EndTeeConnectorMaterial = 251
        }

        /// <summary>
        /// Variable IDs of the upper right brace's setback and direct connection (zone 12), as
        /// GPlateCBB.VariableName numbers them.
        /// </summary>
        private enum ConnectionProperties
        {
            URBrace_s = 244,
            UpperRightBraceDirectlyBoltedEndPlateBraceSetback = 245,
            URBrace_WithAngles = 246,
            URBrace_WithPlates = 247,
            URBrace_DC_Welded = 248,
            URBrace_DC_EndConnectionType = 249,
            URBrace_DC_EndTeeConnectorType = 250,
            URBrace_DC_EndTeeConnectorMaterial = 251,
            URBrace_DC_EndTeeSection = 252,
            URBrace_DC_EndTeePlateThickness = 253,
            URBrace_DC_EndFlangePlateThickness = 254,
            URBrace_DC_EndPlateMaterial = 255,
            URBrace_DC_EndPlateThickness = 256,
            URBrace_DC_CoverPlatesMaterial = 257,
            URBrace_DC_CoverPlatesSpliceGap = 258,
            URBrace_DC_CoverPlatesThickness = 259,
            URBraceDirectlyBoltedCoverPlatesHoleType = 260
        }

        /// <summary>
        /// Variable IDs of the upper right brace's direct connection, claw and splice (zone 12), as
        /// GPlateCBB.VariableName numbers them.
        /// </summary>
        private static class DesignParameterId
        {
            public const int URBrace_DC_Heel_L = 289;
            public const int URBrace_DC_Weld = 290;
            public const int URBrace_DC_Weld_Size = 291;
            public const int URBrace_DC_s = 292;
            public const int URBrace_Claw_Angle = 293;
            public const int URBrace_Claw_Material = 294;
            public const int URBrace_Claw_LSOGus = 295;
            public const int URBrace_Claw_Bolts_bolt = 296;
            public const int URBrace_Claw_Bolts_nrow = 297;
            public const int URBrace_Claw_Gage = 298;
            public const int URBrace_Claw_Bolts_spaV = 299;
            public const int URBrace_Claw_Bolts_bolt_HT = 300;
            public const int URBrace_Claw_Bolts_bolt_VertSlot = 301;
            public const int URBrace_Claw_Leh = 302;
            public const int URBrace_Claw_Lev = 303;
            public const int URBrace_Claw_Ecc = 304;
            public const int URBrace_Splice_Material = 305;
            public const int URBrace_Splice_Bolts_bolt = 306;
            public const int URBrace_Splice_Bolts_ncol = 307;
            public const int URBrace_Splice_Bolts_nrow = 308;
            public const int URBrace_Splice_Bolts_spaH = 309;
            public const int URBrace_Splice_Bolts_spaV = 310;
            public const int URBrace_Splice_Leh = 311;
            public const int URBrace_Splice_Lev = 312;
            public const int URBrace_Splice_t = 313;
            public const int URBrace_Splice_Bolts_bolt_HT = 314;
            public const int URBrace_Splice_Bolts_bolt_VertSlot = 315;
            public const int URBrace_Splice_Double = 316;
            public const int URBrace_Splice_Ecc = 317;
        }

        /// <summary>
        /// Variable IDs of the lower right brace's splice and the lower right column connection (zones
        /// 24 and 25), as GPlateCBB.VariableName numbers them.
        /// </summary>
        private enum EGPlateCBBIndex
        {
            cnLRBrace_Splice_Bolts_ncol = 835,
            cnLRBrace_Splice_Bolts_nrow = 836,
            cnLRBrace_Splice_Bolts_spaH = 837,
            cnLRBrace_Splice_Bolts_spaV = 838,
            cnLRBrace_Splice_Leh = 839,
            cnLRBrace_Splice_Lev = 840,
            cnLRBrace_Splice_t = 841,
            cnLRBrace_Splice_Bolts_bolt_HT = 842,
            cnLRBrace_Splice_Bolts_bolt_VertSlot = 843,
            cnLRBrace_Splice_Double = 844,
            cnLRBrace_Splice_Ecc = 845,
            cnLRColCnx_ClipType = 846,
            cnLRColCnx_SP_Material = 849,
            cnLRColCnx_SP_BP_bolts_bolt = 850,
            cnLRColCnx_SP_SP_welds_Weld = 860,
            cnLRColCnx_DW_BP_welds_Weld = 863,
            cnLRColCnx_CA_Angle = 865,
            cnLRColCnx_CA_Material = 866,
            cnLRColCnx_CA_SP_bolts_bolt = 871,
            cnLRColCnx_CA_SP_welds_Weld = 880,
            cnLRColCnx_CA_BP_bolts_bolt = 883,
            cnLRColCnx_CA_BP_welds_Weld = 892
        }

        /// <summary>
        /// Variable IDs of the lower right beam connection's clip angle bolts, welds and plate (zone
        /// 26), as GPlateCBB.VariableName numbers them.
        /// </summary>
        private enum LogicalGrouping
        {
            GPlateCBB_LRBeamCnx_CA_BP_bolts_ConnectionType = 934,
            GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFG = 935,
            GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFK = 936,
            GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFL = 937,
            GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFM = 938,
            GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFN = 939,
            GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFO = 940,
            GPlateCBB_LRBeamCnx_CA_BP_welds_CategoryFQ = 941,
            GPlateCBB_LRBeamCnx_CA_BP_welds_CategoryFR = 942,
            GPlateCBB_LRBeamCnx_CA_SP_CategoryFT = 943
        }

        /// <summary>
        /// Clip types of the lower right column connection's list (zone 25), numbered in the order
        /// the list names them.
        /// </summary>
        private enum ClipsType
        {
            Clip_No = 0,
            Clip_Single_With_Cope = 1,
            Clip_Single_without_Cope = 2,
            Clip_With_Angle_At_Top = 3,
            Clip_With_Angle_At_Bottom = 4
        }
    }
}

namespace CSAConnectionDesign
{
    /// <summary>
    /// Variable IDs of the lower left brace's setback, direct connection, claw and splice (zone 20), as
    /// GPlateCBB.VariableName numbers them.
    /// </summary>
    internal enum C
    {
        LLBrace_s = 596,
        LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = 597,
        LLBrace_WithAngles = 598,
        LLBrace_WithPlates = 599,
        LLBrace_DC_Welded = 600,
        LLBrace_DC_EndConnectionType = 601,
        LLBrace_DC_EndTeeConnectorType = 602,
        LLBrace_DC_EndTeeConnectorMaterial = 603,
        LLBrace_DC_EndTeeSection = 604,
        LLBrace_DC_EndPlateMaterial = 607,
        LLBrace_DC_CoverPlatesMaterial = 609,
        LLBrace_DC_EndWeld = 614,
        LLBrace_DC_Bolts_bolt = 621,
        LLBrace_DC_TieRod_PlateMaterial = 632,
        LLBrace_DC_TieRod_Weld = 635,
        LLBrace_DC_Weld = 642,
        LLBrace_Claw_Angle = 645,
        LLBrace_Claw_Material = 646,
        LLBrace_Claw_Bolts_bolt = 648,
        LLBrace_Splice_Material = 657,
        LLBrace_Splice_Bolts_bolt = 658
    }
}
