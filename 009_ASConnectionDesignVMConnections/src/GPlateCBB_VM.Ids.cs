/*
 * Maps the numeric IDs of individual design variables to named constants, grouped by the zone or
 * member they belong to, so code can refer to a variable by name instead of by its raw number. The
 * two internal enums in this namespace are visible to the whole assembly, while the four groups
 * nested in GPlateCBB_VM are private and usable only inside that partial class. Every member
 * carries an explicit value, so reordering or inserting members never shifts an ID, but changing a
 * value changes which variable the name points to. The numbering has gaps both within and between
 * groups, and no two groups share a value.
 */
namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Variable IDs of the upper right brace's gusset plate (zone 11) and connection (zone 12), as GPlateCBB.VariableName numbers them.
    /// </summary>
    internal enum DescriptionGPlateCBB
    {
        /// <summary>
        /// IDs jump within this enum (250 to 259, 260 to 263, and so on), so casting an in-between
        /// number such as 251 to this type yields a value with no name, and Enum.IsDefined returns
        /// false for it.
        /// </summary>
        URBrace_GussetPlate_t = 246,
        URBrace_GussetPlate_Material = 247,
        URGussetPlateType = 248,
        URBrace_GussetPlate_VerLength = 249,
        URBrace_GussetPlate_HorLength = 250,
        URBrace_DC_EndTeeConnectorMaterial = 259,
        URBrace_DC_EndTeeSection = 260,
        URBrace_DC_EndPlateMaterial = 263,
        URBrace_DC_CoverPlatesMaterial = 266,
        URBrace_DC_EndWeld = 270,
        URBrace_DC_Bolts_bolt = 277,
        URBrace_DC_TieRod_PlateMaterial = 288,
        URBrace_DC_TieRod_Weld = 292,
        URBrace_DC_Weld = 299,
        /// <summary>
        /// The claw entries use 302, 303 and 305 and skip 304, so 304 has no name in this enum.
        /// </summary>
        URBrace_Claw_Angle = 302,
        URBrace_Claw_Material = 303,
        URBrace_Claw_Bolts_bolt = 305
    }

    /// <summary>
    /// Variable IDs of the left column connection (zone 10), as GPlateCBB.VariableName numbers them.
    /// </summary>
    internal enum CBBWorksheetRows
    {
        /// <summary>
        /// Values run without gaps from 169 to 195, one per variable, so this block can be walked
        /// as a numeric range of 195 - 169 + 1 = 27 members.
        /// </summary>
        LColCnx_SP_BP_bolts_bolt = 169,
        LColCnx_SP_BP_bolts_bolt_HT = 170,
        LColCnx_SP_BP_bolts_bolt_VertSlot = 171,
        LColCnx_SP_BP_bolts_nrow = 172,
        LColCnx_SP_BP_bolts_ncol = 173,
        LColCnx_SP_BP_bolts_spaH = 174,
        LColCnx_SP_BP_bolts_spaV = 175,
        LColCnx_SP_BP_Lev = 176,
        LColCnx_SP_BP_Leh = 177,
        LColCnx_SP_a = 178,
        LColCnx_SP_SP_welds_Weld = 179,
        LColCnx_SP_SP_welds_Weld_Size = 180,
        LColCnx_SP_Eccentricity = 181,
        LColCnx_CA_Angle = 182,
        LColCnx_CA_Material = 183,
        LColCnx_CA_LongSideOnSupport = 184,
        LColCnx_CA_Eccentricity = 185,
        LColCnx_CA_WeldedToSupport = 186,
        LColCnx_CA_Gage = 187,
        LColCnx_CA_SP_bolts_bolt = 188,
        LColCnx_CA_SP_bolts_bolt_HT = 189,
        LColCnx_CA_SP_bolts_bolt_VertSlot = 190,
        LColCnx_CA_SP_bolts_nrow = 191,
        LColCnx_CA_SP_bolts_ncol = 192,
        LColCnx_CA_SP_bolts_spaH = 193,
        LColCnx_CA_SP_bolts_spaV = 194,
        LColCnx_CA_SP_Leh = 195
    }
}

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        /// <summary>
        /// Variable IDs of the upper right beam connection (zone 14), as GPlateCBB.VariableName numbers them.
        /// </summary>
        private enum ConnectionPropertiesID
        {
            /// <summary>
            /// The first entry, 379, is a gusset plate variable rather than a beam connection one,
            /// but it directly precedes the beam connection IDs 380 to 405, so this enum covers the
            /// unbroken range 379 to 405.
            /// </summary>
            URBrace_GussetPlate_sB = 379,
            URBeamCnx_SP_tp = 380,
            URBeamCnx_SP_Material = 381,
            URBeamCnx_SP_BP_bolts_bolt = 382,
            URBeamCnx_SP_BP_bolts_bolt_HT = 383,
            URBeamCnx_SP_BP_bolts_bolt_VertSlot = 384,
            URBeamCnx_SP_BP_bolts_nrow = 385,
            URBeamCnx_SP_BP_bolts_ncol = 386,
            URBeamCnx_SP_BP_bolts_spaH = 387,
            URBeamCnx_SP_BP_bolts_spaV = 388,
            URBeamCnx_SP_BP_Lev = 389,
            URBeamCnx_SP_BP_Leh = 390,
            URBeamCnx_SP_a = 391,
            URBeamCnx_SP_SP_welds_Weld = 392,
            URBeamCnx_SP_SP_welds_Weld_Size = 393,
            URBeamCnx_SP_Eccentricity = 394,
            URBeamCnx_DW_BP_welds_Weld = 395,
            URBeamCnx_DW_BP_welds_Weld_Size = 396,
            URBeamCnx_CA_Angle = 397,
            URBeamCnx_CA_Material = 398,
            URBeamCnx_CA_LongSideOnSupport = 399,
            URBeamCnx_CA_Eccentricity = 400,
            URBeamCnx_CA_WeldedToSupport = 401,
            URBeamCnx_CA_Gage = 402,
            URBeamCnx_CA_SP_bolts_bolt = 403,
            URBeamCnx_CA_SP_bolts_bolt_HT = 404,
            URBeamCnx_CA_SP_bolts_bolt_VertSlot = 405
        }

        /// <summary>
        /// Variable IDs of the upper left brace connection, as GPlateCBB.VariableName numbers them.
        /// </summary>
        private static class EditorPropertyID
        {
            /// <summary>
            /// Unlike the enums here, these are const int fields, so they compare to or pass as int
            /// IDs without a cast, and the compiler substitutes the literal at each use. The static
            /// class only holds these constants and cannot be instantiated.
            /// </summary>
            public const int ULGusset_DC_Bolts_bolt_VertSlot = 462;
            public const int ULBrace_DC_Bolts_ncol = 463;
            public const int ULBrace_DC_Bolts_nrow = 464;
            public const int ULBrace_DC_Bolts_spaH = 465;
            public const int ULBrace_DC_Bolts_spaV = 466;
            public const int ULBrace_DC_Leh = 467;
            public const int ULBrace_DC_Lev = 468;
            public const int ULBrace_DC_TieRod_PlateMaterial = 469;
            public const int ULBrace_DC_TieRod_PlateThickness = 470;
            public const int ULBrace_DC_TieRod_PlateComponentType = 471;
            public const int ULBrace_DC_TieRod_Setback = 472;
            public const int ULBrace_DC_TieRod_Weld = 473;
            public const int ULBrace_DC_TieRod_WeldSize = 474;
            public const int ULBrace_DC_TieRod_WeldLength = 475;
            public const int ULBrace_DC_TieRod_WeldClearance = 476;
            public const int ULBrace_FlattenedEndClearance = 477;
            public const int ULBrace_DC_Toe_L = 478;
            public const int ULBrace_DC_Heel_L = 479;
            public const int ULBrace_DC_Weld = 480;
            public const int ULBrace_DC_Weld_Size = 481;
            public const int ULBrace_DC_s = 482;
            public const int ULBrace_Claw_Angle = 483;
            public const int ULBrace_Claw_Material = 484;
            public const int ULBrace_Claw_LSOGus = 485;
            public const int ULBrace_Claw_Bolts_bolt = 486;
            public const int ULBrace_Claw_Bolts_nrow = 487;
            public const int ULBrace_Claw_Gage = 488;
            public const int ULBrace_Claw_Bolts_spaV = 489;
            public const int ULBrace_Claw_Bolts_bolt_HT = 490;
            public const int ULBrace_Claw_Bolts_bolt_VertSlot = 491;
        }

        /// <summary>
        /// Variable IDs of the lower left beam connection, as GPlateCBB.VariableName numbers them.
        /// </summary>
        private enum IGPlateCBBUIControlsTmp
        {
            /// <summary>
            /// Starts at 750 and runs without gaps to 777. Ids continues the same sequence at 778,
            /// so the lower left beam connection's IDs are split across two enums, and a lookup by
            /// number must check both.
            /// </summary>
            LLBeamCnx_SP_BP_bolts_spaV = 750,
            LLBeamCnx_SP_BP_Lev = 751,
            LLBeamCnx_SP_BP_Leh = 752,
            LLBeamCnx_SP_a = 753,
            LLBeamCnx_SP_SP_welds_Weld = 754,
            LLBeamCnx_SP_SP_welds_Weld_Size = 755,
            LLBeamCnx_SP_Eccentricity = 756,
            LLBeamCnx_DW_BP_welds_Weld = 757,
            LLBeamCnx_DW_BP_welds_Weld_Size = 758,
            LLBeamCnx_CA_Angle = 759,
            LLBeamCnx_CA_Material = 760,
            LLBeamCnx_CA_LongSideOnSupport = 761,
            LLBeamCnx_CA_Eccentricity = 762,
            LLBeamCnx_CA_WeldedToSupport = 763,
            LLBeamCnx_CA_Gage = 764,
            LLBeamCnx_CA_SP_bolts_bolt = 765,
            LLBeamCnx_CA_SP_bolts_bolt_HT = 766,
            LLBeamCnx_CA_SP_bolts_bolt_VertSlot = 767,
            LLBeamCnx_CA_SP_bolts_nrow = 768,
            LLBeamCnx_CA_SP_bolts_ncol = 769,
            LLBeamCnx_CA_SP_bolts_spaH = 770,
            LLBeamCnx_CA_SP_bolts_spaV = 771,
            LLBeamCnx_CA_SP_Leh = 772,
            LLBeamCnx_CA_SP_Lev = 773,
            LLBeamCnx_CA_SP_welds_Weld = 774,
            LLBeamCnx_CA_SP_welds_Weld_Size = 775,
            LLBeamCnx_CA_WeldedToBeam = 776,
            LLBeamCnx_CA_BP_bolts_bolt = 777
        }

        /// <summary>
        /// Variable IDs of the lower left beam connection's bolted plate and the lower right brace's gusset plate, as GPlateCBB.VariableName numbers them.
        /// </summary>
        private enum Ids
        {
            /// <summary>
            /// Picks up at 778, right after IGPlateCBBUIControlsTmp ends at 777. The lower left
            /// beam connection's entries end at 788, and the lower right brace's gusset plate
            /// entries follow from 789 to 793.
            /// </summary>
            LLBeamCnx_CA_BP_bolts_bolt_HT = 778,
            LLBeamCnx_CA_BP_bolts_bolt_VertSlot = 779,
            LLBeamCnx_CA_BP_bolts_nrow = 780,
            LLBeamCnx_CA_BP_bolts_ncol = 781,
            LLBeamCnx_CA_BP_bolts_spaH = 782,
            LLBeamCnx_CA_BP_bolts_spaV = 783,
            LLBeamCnx_CA_BP_Leh = 784,
            LLBeamCnx_CA_BP_Lev = 785,
            LLBeamCnx_CA_BP_welds_Weld = 786,
            LLBeamCnx_CA_BP_welds_Weld_Size = 787,
            LLBeamCnx_CA_SP_L = 788,
            /// <summary>
            /// These are the same five gusset plate fields as URBrace_GussetPlate_t through
            /// URBrace_GussetPlate_HorLength in DescriptionGPlateCBB, at 789 to 793 instead of 246
            /// to 250, an offset of 789 - 246 = 543 that holds for each of the five pairs.
            /// </summary>
            LRBrace_GussetPlate_t = 789,
            LRBrace_GussetPlate_Material = 790,
            LRGussetPlateType = 791,
            LRBrace_GussetPlate_VerLength = 792,
            LRBrace_GussetPlate_HorLength = 793
        }
    }
}
