/*
 * Gives fixed names to the numeric variable IDs, resource keys and help topics used by the
 * GPlateCBB_VM view model. RK, enumGPlateCBB, ConnectorIds, ResourceNames and HtmlType are private
 * to that class. GPlateCBB_IDs is internal and sits in the NZSConnectionDesign.Connections
 * namespace. Every variable-ID member has an explicit value, so the number, not the member's
 * position, is what links it to a connection variable; reordering members is harmless, but
 * changing a value points the name at another variable.
 */
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        /// <summary>
        /// Variable IDs the zones name under RK, as GPlateCBB.VariableName numbers them (27 to 54).
        /// </summary>
        private enum RK
        {
            /// <summary>
            /// RK covers 27 to 54 with no gap. LeftBeam takes 27 and 28, the UR brace block runs 29
            /// to 41, and the UL brace block runs 42 to 54. Each brace block holds the same 13
            /// suffixes in the same order.
            /// </summary>
            LeftBeam_Material = 27,
            LeftBeamFlangePosition = 28,
            URBrace_Section = 29,
            URBrace_Material = 30,
            URBrace_SlopeAngle = 31,
            URBrace_Rotation = 32,
            URBrace_OSL = 33,
            URBrace_LSOG = 34,
            URBrace_Invert = 35,
            URBrace_dV = 36,
            URBrace_WP_x = 37,
            URBrace_WP_y = 38,
            URBrace_GussetPlate_Le = 39,
            URBrace_GussetPlate_LeS = 40,
            URBrace_GussetPlate_LeI = 41,
            /// <summary>
            /// The UL block mirrors the UR block exactly 13 higher. For example, URBrace_WP_x at 37
            /// pairs with ULBrace_WP_x at 50, and URBrace_GussetPlate_LeI at 41 pairs with
            /// ULBrace_GussetPlate_LeI at 54.
            /// </summary>
            ULBrace_Section = 42,
            ULBrace_Material = 43,
            ULBrace_SlopeAngle = 44,
            ULBrace_Rotation = 45,
            ULBrace_OSL = 46,
            ULBrace_LSOG = 47,
            ULBrace_Invert = 48,
            ULBrace_dV = 49,
            ULBrace_WP_x = 50,
            ULBrace_WP_y = 51,
            ULBrace_GussetPlate_Le = 52,
            ULBrace_GussetPlate_LeS = 53,
            ULBrace_GussetPlate_LeI = 54
        }

        /// <summary>
        /// Variable IDs the zones name under enumGPlateCBB, as GPlateCBB.VariableName numbers them (557 to 584).
        /// </summary>
        private enum enumGPlateCBB
        {
            /// <summary>
            /// The run from 557 to 584 is contiguous, 28 values in all. ULBrace_GussetPlate_sB at
            /// 558 sits inside the ULBeamCnx entries, so the numbering here does not group IDs
            /// strictly by name prefix.
            /// </summary>
            ULBeamCnx_ClipType = 557,
            ULBrace_GussetPlate_sB = 558,
            ULBeamCnx_DW_BP_welds_Weld = 559,
            ULBeamCnx_DW_BP_welds_Weld_Size = 560,
            ULBeamCnx_SP_PlateType = 561,
            ULBeamCnx_SP_tp = 562,
            ULBeamCnx_SP_Material = 563,
            ULBeamCnx_SP_BP_bolts_bolt = 564,
            ULBeamCnx_SP_BP_bolts_bolt_HT = 565,
            ULBeamCnx_SP_BP_bolts_bolt_VertSlot = 566,
            ULBeamCnx_SP_BP_bolts_nrow = 567,
            ULBeamCnx_SP_BP_bolts_ncol = 568,
            ULBeamCnx_SP_BP_bolts_spaH = 569,
            ULBeamCnx_SP_BP_bolts_spaV = 570,
            ULBeamCnx_SP_BP_Lev = 571,
            ULBeamCnx_SP_BP_Leh = 572,
            ULBeamCnx_SP_a = 573,
            ULBeamCnx_SP_SP_welds_Weld = 574,
            ULBeamCnx_SP_SP_welds_Weld_Size = 575,
            ULBeamCnx_SP_Eccentricity = 576,
            ULBeamCnx_CA_Angle = 577,
            ULBeamCnx_CA_Material = 578,
            ULBeamCnx_CA_LongSideOnSupport = 579,
            ULBeamCnx_CA_Eccentricity = 580,
            ULBeamCnx_CA_WeldedToSupport = 581,
            ULBeamCnx_CA_Gage = 582,
            ULBeamCnx_CA_SP_bolts_bolt = 583,
            /// <summary>
            /// This is the highest value in the enum; adding a member after it at 585 would extend
            /// the contiguous run by one.
            /// </summary>
            ULBeamCnx_CA_SP_bolts_bolt_HT = 584
        }

        /// <summary>
        /// Variable IDs the zones name under ConnectorIds, as GPlateCBB.VariableName numbers them (115 to 139).
        /// </summary>
        private enum ConnectorIds
        {
            /// <summary>
            /// ConnectorIds spans 115 to 139, 25 values. The RColCnx_CA entries run through 128,
            /// and the RightColumn end-plate and flange-weld entries start at 129.
            /// </summary>
            RColCnx_CA_SP_welds_Weld_Size = 115,
            RColCnx_CA_WeldedToBeam = 116,
            RColCnx_CA_BP_bolts_bolt = 117,
            RColCnx_CA_BP_bolts_bolt_HT = 118,
            RColCnx_CA_BP_bolts_bolt_VertSlot = 119,
            RColCnx_CA_BP_bolts_nrow = 120,
            RColCnx_CA_BP_bolts_ncol = 121,
            RColCnx_CA_BP_bolts_spaH = 122,
            RColCnx_CA_BP_bolts_spaV = 123,
            RColCnx_CA_BP_Leh = 124,
            RColCnx_CA_BP_Lev = 125,
            RColCnx_CA_BP_welds_Weld = 126,
            RColCnx_CA_BP_welds_Weld_Size = 127,
            RColCnx_CA_SP_L = 128,
            RightColumnBEPlateType = 129,
            RightColumnEndplateMaterial = 130,
            RightColumnTp = 131,
            RightColumnEndPlateComponentType = 132,
            RightColumnFlushExtensionDistance = 133,
            RightColumnBottomFlushExtensionDistance = 134,
            RightColumnBeamTopFlangeWeldType = 135,
            RightColumnBeamTopFlangeWeld = 136,
            RightColumnBeamTopFlangeWeldSize = 137,
            RightColumnBeamBottomFlangeWeldType = 138,
            RightColumnBeamBottomFlangeWeld = 139
        }

        /// <summary>
        /// Resource keys of NZSStrings the zones name as labels, each the key's own name.
        /// </summary>
        private static class ResourceNames
        {
            /// <summary>
            /// Each constant's value is the text of its own identifier, so the constant and the
            /// literal key are the same string. Because nameof is checked at compile time, removing
            /// or renaming the NZSStrings member breaks the build here.
            /// </summary>
            public const string LABEL_CAR_0000001A = nameof(NZSStrings.LABEL_CAR_0000001A);
            public const string LABEL_CAR_00000021 = nameof(NZSStrings.LABEL_CAR_00000021);
            public const string LABEL_CAR_00000037 = nameof(NZSStrings.LABEL_CAR_00000037);
            public const string LABEL_CAR_00000039 = nameof(NZSStrings.LABEL_CAR_00000039);
            public const string LABEL_CAR_0000003A = nameof(NZSStrings.LABEL_CAR_0000003A);
            public const string LABEL_CAR_0000003E = nameof(NZSStrings.LABEL_CAR_0000003E);
            public const string LABEL_CAR_000000A7 = nameof(NZSStrings.LABEL_CAR_000000A7);
            public const string LABEL_JOA_00000011 = nameof(NZSStrings.LABEL_JOA_00000011);
            public const string LABEL_JOA_00000012 = nameof(NZSStrings.LABEL_JOA_00000012);
            public const string LABEL_SER_00000045 = nameof(NZSStrings.LABEL_SER_00000045);
            public const string LABEL_SER_00000046 = nameof(NZSStrings.LABEL_SER_00000046);
            public const string LABEL_SER_00000047 = nameof(NZSStrings.LABEL_SER_00000047);
            public const string LABEL_SER_00000048 = nameof(NZSStrings.LABEL_SER_00000048);
        }

        /// <summary>
        /// Help topics the zones' properties name (PropertyAttribute.Html takes the member's name).
        /// </summary>
        private enum HtmlType
        {
            /// <summary>
            /// No explicit values are given, so the members take 0 to 8 in declaration order. Since
            /// Html takes the member's name rather than that number, reordering these leaves each
            /// topic unchanged, while renaming one changes the name passed on.
            /// </summary>
            BoltsGroupAS,
            BraceSetback,
            FilletWeldsAS,
            GussetAngles,
            GussetDistBetweenWeldAndPlateEnd,
            HoleSlotAllCodes,
            LengthCnx,
            PlateComponentType,
            TieRodBrace
        }
    }
}

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Variable IDs zone 17 of GPlateCBB_VM names under GPlateCBB_IDs, as GPlateCBB.VariableName numbers them (401 to 425).
    /// </summary>
    internal enum GPlateCBB_IDs
    {
        /// <summary>
        /// Unlike the private enums above, this one is declared at namespace level as internal, so
        /// any code in the assembly can use it. Its 25 values run 401 to 425: the URBeamCnx_CA_SP
        /// inputs take 401 to 413, the BP inputs take 414 to 424, and SP_L comes last at 425.
        /// </summary>
        URBeamCnx_CA_Gage = 401,
        URBeamCnx_CA_SP_bolts_bolt = 402,
        URBeamCnx_CA_SP_bolts_bolt_HT = 403,
        URBeamCnx_CA_SP_bolts_bolt_VertSlot = 404,
        URBeamCnx_CA_SP_bolts_nrow = 405,
        URBeamCnx_CA_SP_bolts_ncol = 406,
        URBeamCnx_CA_SP_bolts_spaH = 407,
        URBeamCnx_CA_SP_bolts_spaV = 408,
        URBeamCnx_CA_SP_Leh = 409,
        URBeamCnx_CA_SP_Lev = 410,
        URBeamCnx_CA_SP_welds_Weld = 411,
        URBeamCnx_CA_SP_welds_Weld_Size = 412,
        URBeamCnx_CA_WeldedToBeam = 413,
        URBeamCnx_CA_BP_bolts_bolt = 414,
        URBeamCnx_CA_BP_bolts_bolt_HT = 415,
        URBeamCnx_CA_BP_bolts_bolt_VertSlot = 416,
        URBeamCnx_CA_BP_bolts_nrow = 417,
        URBeamCnx_CA_BP_bolts_ncol = 418,
        URBeamCnx_CA_BP_bolts_spaH = 419,
        URBeamCnx_CA_BP_bolts_spaV = 420,
        URBeamCnx_CA_BP_Leh = 421,
        URBeamCnx_CA_BP_Lev = 422,
        URBeamCnx_CA_BP_welds_Weld = 423,
        URBeamCnx_CA_BP_welds_Weld_Size = 424,
        URBeamCnx_CA_SP_L = 425
    }
}
