using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;

using SteelConnectionElements;
using SteelFrameConnectionElements;

using Bentley.Structural.Units;

namespace ENConnectionDesign.Connections { 
  public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
  {
    /// <summary>
    /// The lower left brace settings start here. Each one is a plain auto-property that stores
    /// whatever it is given, and a string such as this one stays null until it is set.
    /// </summary>
    [Descriptor] public string LLBrace_Material { get; set; }
    /// <summary>
    /// The slope angle is a plain double rather than a Quantity, so it carries no unit of its own.
    /// Its unit depends entirely on what writers and readers agree to use.
    /// </summary>
    [Descriptor] public double LLBrace_SlopeAngle { get; set; }
    /// <summary>
    /// Until it is set, this enum holds its zero-valued member.
    /// </summary>
    [Descriptor] public BraceRotationAngle LLBrace_Rotation { get; set; } // rotation
    /// <summary>
    /// These flags are false until set. Each of the three is stored on its own, so any combination
    /// of them can be held.
    /// </summary>
    [Descriptor] public bool LLBrace_OSL { get; set; } // LLBrace_OSL
    [Descriptor] public bool LLBrace_LSOG { get; set; } // Lower Left Brace Gusset Config
    [Descriptor] public bool LLBrace_Invert { get; set; }
    [Descriptor] public Quantity LLBrace_dV { get; set; } // LLBrace_dV
    [Descriptor] public Quantity LLBrace_WP_x { get; set; } // LLBrace_WP_x
    [Descriptor] public Quantity LLBrace_WP_y { get; set; } // LLBrace_WP_y
    [Descriptor] public Quantity LLBrace_GussetPlate_Le { get; set; } // LLBrace_GussetPlate_Le
    [Descriptor] public Quantity LLBrace_GussetPlate_LeS { get; set; } // LLBrace_GussetPlate_LeS
    [Descriptor] public Quantity LLBrace_GussetPlate_LeI { get; set; } // LLBrace_GussetPlate_LeI
    /// <summary>
    /// From here the lower right brace settings follow the same names as the lower left ones, with
    /// an LR prefix. Keep the two sides in step when one changes.
    /// </summary>
    [Descriptor] public string LRBrace_Section { get; set; } // LRBrace_Section
    [Descriptor] public string LRBrace_Material { get; set; } // Lower Right Brace Material
    /// <summary>
    /// Like the lower left slope angle, this is a unitless double and not a Quantity.
    /// </summary>
    [Descriptor] public double LRBrace_SlopeAngle { get; set; } // Lower Right Brace Slope Angle
    [Descriptor] public BraceRotationAngle LRBrace_Rotation { get; set; } // Lower Right Brace Rotation
    [Descriptor] public bool LRBrace_OSL { get; set; } // LRBrace_OSL
    [Descriptor] public bool LRBrace_LSOG { get; set; } // LRBrace_LSOG
    [Descriptor] public bool LRBrace_Invert { get; set; } // Lower Right Brace Invert
    [Descriptor] public Quantity LRBrace_dV { get; set; } // LRBrace_dV
    [Descriptor] public Quantity LRBrace_WP_x { get; set; } // LRBrace_WP_x
    [Descriptor] public Quantity LRBrace_WP_y { get; set; } // LRBrace_WP_y
    [Descriptor] public Quantity LRBrace_GussetPlate_Le { get; set; } // LRBrace_GussetPlate_Le
    [Descriptor] public Quantity LRBrace_GussetPlate_LeS { get; set; } // LRBrace_GussetPlate_LeS
    [Descriptor] public Quantity LRBrace_GussetPlate_LeI { get; set; } // LRBrace_GussetPlate_LeI
    /// <summary>
    /// The right column end plate settings start here. The left column group below matches them
    /// member for member, so an edit to one side usually needs the same edit on the other.
    /// </summary>
    [Descriptor] public ExtendedPlateConfiguration RightColumnBEPlateType { get; set; } // End plate configuration
    [Descriptor] public string RightColumnEndplateMaterial { get; set; } // End plate material
    [Descriptor] public Quantity RightColumnTp { get; set; } // End plate thickness
    [Descriptor] public Quantity RightColumnFlushExtensionDistance { get; set; } // Flush end plate extension distance
    [Descriptor] public Quantity RightColumnBottomFlushExtensionDistance { get; set; } // Right Column Bottom End Flush End Plate Extension Distance
    [Descriptor] public WeldTypeDraw RightColumnBeamTopFlangeWeldType { get; set; } // Weld type
    [Descriptor] public string RightColumnBeamTopFlangeWeld { get; set; } // Beam top flange weld
    [Descriptor] public Quantity RightColumnBeamTopFlangeWeldSize { get; set; } // Beam top flange weld size
    [Descriptor] public WeldTypeDraw RightColumnBeamBottomFlangeWeldType { get; set; } // Bottom flange weld type
    [Descriptor] public string RightColumnBeamBottomFlangeWeld { get; set; } // Beam bottom flange weld
    [Descriptor] public Quantity RightColumnBeamBottomFlangeWeldSize { get; set; } // Beam bottom flange weld size
    [Descriptor] public string RightColumnWebShearWeld { get; set; } // Beam web shear weld
    [Descriptor] public Quantity RightColumnWebShearWeldSize { get; set; } // Beam web shear weld size
    [Descriptor] public string RightColumnBolt { get; set; } // End plate bolt
    /// <summary>
    /// Column plate bolts and end plate bolts each keep their own hole type and slot direction.
    /// Setting one pair never changes the other.
    /// </summary>
    [Descriptor] public HoleTypes RightColumnColumnPlateBoltsBoltHT { get; set; } // ColumnBolt
    /// <summary>
    /// The slot direction is stored separately from the hole type above it, so it keeps its value
    /// whatever hole type is chosen.
    /// </summary>
    [Descriptor] public SlotDirection RightColumnColumnPlateBoltsBoltVertSlot { get; set; } // Bolts with vert slots ?
    [Descriptor] public HoleTypes RightColumnEndPlateBoltsBoltHT { get; set; } // EndPlateBolt
    [Descriptor] public SlotDirection RightColumnEndPlateBoltsBoltVertSlot { get; set; } // Bolts with vert slots ?
    [Descriptor] public Quantity RightColumnSpaH { get; set; } // Right Column horizontal spacing between bolts
    [Descriptor] public Quantity RightColumnLev { get; set; } // Right Column bolt vertical edge distance
    [Descriptor] public Quantity RightColumnLeh { get; set; } // Right Column bolt horizontal edge distance
    /// <summary>
    /// Row counts are plain ints that default to 0. The setter accepts any int, including zero or
    /// negatives.
    /// </summary>
    [Descriptor] public int RightColumnOuterTopBoltRow { get; set; } // Right Column Outer Top Row Number of Bolts
    [Descriptor] public Quantity RightColumnOuterTopBoltSpaV { get; set; } // Right Column Outer Top Row Vertical Spacing
    [Descriptor] public Quantity RightColumnOuterTopBoltBeamFlangeDistance { get; set; } // Outer Top Bolt Row Distance to Beam Flange
    [Descriptor] public int RightColumnInnerTopBoltRow { get; set; } // Right Column Inner Top Row Number of Bolts
    [Descriptor] public Quantity RightColumnInnerTopBoltBeamFlangeDistance { get; set; } // Inner Top Bolt Row Distance to Beam Flange
    [Descriptor] public Quantity RightColumnInnerTopBoltSpaV { get; set; } // Right Column Inner Top Row Vertical Spacing
    [Descriptor] public int RightColumnInnerBottomBoltRow { get; set; } // Right Column Inner Bottom Row Number of Bolts
    [Descriptor] public Quantity RightColumnInnerBottomBoltBeamFlangeDistance { get; set; } // Inner Bottom Bolt Row Distance to Beam Flange
    [Descriptor] public Quantity RightColumnInnerBottomBoltSpaV { get; set; } // Right Column Inner Bottom Row Vertical Spacing
    [Descriptor] public int RightColumnOuterBottomBoltRow { get; set; } // Right Column Outer Bottom Row Number of Bolts
    [Descriptor] public Quantity RightColumnOuterBottomBoltSpaV { get; set; } // Outer Bottom Bolt Row Vertical Spacing 
    [Descriptor] public Quantity RightColumnOuterBottomBeamFlangeDistance { get; set; } // Right Column Outer Bottom Row Distance to Beam Flange
    /// <summary>
    /// The left column mirror of the right column end plate group starts here.
    /// </summary>
    [Descriptor] public ExtendedPlateConfiguration LeftColumnBEPlateType { get; set; } // End plate configuration
    [Descriptor] public string LeftColumnEndplateMaterial { get; set; } // End plate material
    [Descriptor] public Quantity LeftColumnTp { get; set; } // End plate thickness
    [Descriptor] public Quantity LeftColumnFlushExtensionDistance { get; set; } // Flush end plate extension distance
    [Descriptor] public Quantity LeftColumnBottomFlushExtensionDistance { get; set; } // Left Column Bottom End Flush End Plate Extension Distance
    [Descriptor] public WeldTypeDraw LeftColumnBeamTopFlangeWeldType { get; set; } // Weld type
    [Descriptor] public string LeftColumnBeamTopFlangeWeld { get; set; } // Beam top flange weld
    [Descriptor] public Quantity LeftColumnBeamTopFlangeWeldSize { get; set; } // Beam top flange weld size
    [Descriptor] public WeldTypeDraw LeftColumnBeamBottomFlangeWeldType { get; set; } // Bottom flange weld type
    [Descriptor] public string LeftColumnBeamBottomFlangeWeld { get; set; } // Beam bottom flange weld
    [Descriptor] public Quantity LeftColumnBeamBottomFlangeWeldSize { get; set; } // Beam bottom flange weld size
    [Descriptor] public string LeftColumnWebShearWeld { get; set; } // Beam web shear weld
    [Descriptor] public Quantity LeftColumnWebShearWeldSize { get; set; } // Beam web shear weld size
    [Descriptor] public string LeftColumnBolt { get; set; } // End plate bolt
    [Descriptor] public HoleTypes LeftColumnColumnPlateBoltsBoltHT { get; set; } // ColumnBolt
    [Descriptor] public SlotDirection LeftColumnColumnPlateBoltsBoltVertSlot { get; set; } // Bolts with vert slots ?
    [Descriptor] public HoleTypes LeftColumnEndPlateBoltsBoltHT { get; set; } // EndPlateBolt
    [Descriptor] public SlotDirection LeftColumnEndPlateBoltsBoltVertSlot { get; set; } // Bolts with vert slots ?
    [Descriptor] public Quantity LeftColumnSpaH { get; set; } // Left Column horizontal spacing between bolts
    [Descriptor] public Quantity LeftColumnLev { get; set; } // Left Column bolt vertical edge distance
    [Descriptor] public Quantity LeftColumnLeh { get; set; } // Left Column bolt horizontal edge distance
    [Descriptor] public int LeftColumnOuterTopBoltRow { get; set; } // Left Column Outer Top Row Number of Bolts
    [Descriptor] public Quantity LeftColumnOuterTopBoltSpaV { get; set; } // Left Column Outer Top Row Vertical Spacing
    [Descriptor] public Quantity LeftColumnOuterTopBoltBeamFlangeDistance { get; set; } // Outer Top Bolt Row Distance to Beam Flange
    [Descriptor] public int LeftColumnInnerTopBoltRow { get; set; } // Left Column Inner Top Row Number of Bolts
    [Descriptor] public Quantity LeftColumnInnerTopBoltBeamFlangeDistance { get; set; } // Inner Top Bolt Row Distance to Beam Flange
    [Descriptor] public Quantity LeftColumnInnerTopBoltSpaV { get; set; } // Left Column Inner Top Row Vertical Spacing
    [Descriptor] public int LeftColumnInnerBottomBoltRow { get; set; } // Left Column Inner Bottom Row Number of Bolts
    [Descriptor] public Quantity LeftColumnInnerBottomBoltBeamFlangeDistance { get; set; } // Inner Bottom Bolt Row Distance to Beam Flange
    [Descriptor] public Quantity LeftColumnInnerBottomBoltSpaV { get; set; } // Left Column Inner Bottom Row Vertical Spacing
    [Descriptor] public int LeftColumnOuterBottomBoltRow { get; set; } // Left Column Outer Bottom Row Number of Bolts
    [Descriptor] public Quantity LeftColumnOuterBottomBoltSpaV { get; set; } // Outer Bottom Bolt Row Vertical Spacing 
    [Descriptor] public Quantity LeftColumnOuterBottomBeamFlangeDistance { get; set; } // Left Column Outer Bottom Row Distance to Beam Flange
    /// <summary>
    /// The upper right gusset, brace connection, claw angle and splice settings start here.
    /// </summary>
    [Descriptor] public Quantity URBrace_GussetPlate_t { get; set; } // URBrace_GussetPlate_t
    [Descriptor] public string URBrace_GussetPlate_Material { get; set; } // URBrace_GussetPlate_Material
    [Descriptor] public Quantity URBrace_GussetPlate_VerLength { get; set; } // URBrace_GussetPlate_VerLength
    [Descriptor] public Quantity URBrace_GussetPlate_HorLength { get; set; } // URBrace_GussetPlate_HorLength
    [Descriptor] public string URColCnx_DW_BP_welds_Weld { get; set; } // URColCnx_DW_BP_welds_Weld
    [Descriptor] public Quantity URColCnx_DW_BP_welds_Weld_Size { get; set; } // URColCnx_DW_BP_welds_Weld_Size
    [Descriptor] public string URBeamCnx_DW_BP_welds_Weld { get; set; } // URBeamCnx_DW_BP_welds_Weld
    [Descriptor] public Quantity URBeamCnx_DW_BP_welds_Weld_Size { get; set; } // URBeamCnx_DW_BP_welds_Weld_Size
    /// <summary>
    /// This setback, the directly bolted end plate setback below and URBrace_DC_s are three
    /// separate values. Changing one leaves the others as they were.
    /// </summary>
    [Descriptor] public Quantity URBrace_s { get; set; } // U R Brace setback
    [Descriptor] public Quantity UpperRightBraceDirectlyBoltedEndPlateBraceSetback { get; set; } // Upper Right Brace Directly Bolted End Plate Brace Setback
    /// <summary>
    /// WithAngles and WithPlates are two independent flags, so both can be true or both false at
    /// once.
    /// </summary>
    [Descriptor] public bool URBrace_WithAngles { get; set; } // URBrace_WithAngles
    [Descriptor] public bool URBrace_WithPlates { get; set; } // URBrace_WithPlates
    /// <summary>
    /// The connection type, end connection type and end tee connector type are separate enums. Each
    /// keeps its value when another changes.
    /// </summary>
    [Descriptor] public ConnectionTypes URBrace_DC_Welded { get; set; } // WeldedOrBolted
    [Descriptor] public HollowSectionEndConnectionType URBrace_DC_EndConnectionType { get; set; } // EndConnectionType
    [Descriptor] public EndTeeConnectorType URBrace_DC_EndTeeConnectorType { get; set; } // EndTeeConnectorType
    [Descriptor] public string URBrace_DC_EndTeeConnectorMaterial { get; set; } // URBrace_DC_EndTeeConnectorMaterial
    [Descriptor] public string URBrace_DC_EndTeeSection { get; set; } // EndTeeSection
    [Descriptor] public Quantity URBrace_DC_EndTeePlateThickness { get; set; } // EndTeePlateThickness
    [Descriptor] public Quantity URBrace_DC_EndFlangePlateThickness { get; set; } // EndFlangePlateThickness
    [Descriptor] public string URBrace_DC_EndPlateMaterial { get; set; } // EndPlateMaterial
    [Descriptor] public Quantity URBrace_DC_EndPlateThickness { get; set; } // EndPlateThickness
    [Descriptor] public string URBrace_DC_CoverPlatesMaterial { get; set; } // CoverPlatesMaterial
    [Descriptor] public Quantity URBrace_DC_CoverPlatesSpliceGap { get; set; } // CoverPlatesSpliceGap
    [Descriptor] public Quantity URBrace_DC_CoverPlatesThickness { get; set; } // CoverPlatesThickness
    [Descriptor] public string URBrace_DC_EndWeld { get; set; } // endWeld
    [Descriptor] public Quantity URBrace_DC_EndWeldSize { get; set; } // endWeldSize
    [Descriptor] public WeldTypeDraw URBrace_DC_EndWeldType { get; set; } // EndWeldType
    [Descriptor] public Quantity URBrace_DC_EndTeeStemFlangeWeldSize { get; set; } // EndTeeStemFlangeWeldSize
    [Descriptor] public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; } // URBraceDirectlyBoltedEndPlateSlottedWeldLength
    /// <summary>
    /// The brace bolts and gusset bolts below each have their own hole type and slot direction.
    /// </summary>
    [Descriptor] public string URBrace_DC_Bolts_bolt { get; set; } // bolt
    [Descriptor] public HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; } // UpperRightBracesBoltHT
    [Descriptor] public SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; } // Bolts with vert slots ?
    [Descriptor] public HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; } // UpperRightGussetBoltHT
    [Descriptor] public SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; } // Bolts with vert slots ?
    /// <summary>
    /// The bolt column and row counts are ints that default to 0. Nothing in the setters limits
    /// their range.
    /// </summary>
    [Descriptor] public int URBrace_DC_Bolts_ncol { get; set; } // URBrace_DC_Bolts_ncol
    [Descriptor] public int URBrace_DC_Bolts_nrow { get; set; } // URBrace_DC_Bolts_nrow
    [Descriptor] public Quantity URBrace_DC_Bolts_spaH { get; set; } // URBrace_DC_Bolts_spaH
    [Descriptor] public Quantity URBrace_DC_Bolts_spaV { get; set; } // URBrace_DC_Bolts_spaV
    [Descriptor] public Quantity URBrace_DC_Leh { get; set; } // URBrace_DC_Leh
    [Descriptor] public Quantity URBrace_DC_Lev { get; set; } // URBrace_DC_Lev
    [Descriptor] public string URBrace_DC_TieRod_PlateMaterial { get; set; } // URBrace_DC_TieRod_PlateMaterial
    [Descriptor] public Quantity URBrace_DC_TieRod_PlateThickness { get; set; } // URBrace_DC_TieRod_PlateThickness
    [Descriptor] public Quantity URBrace_DC_TieRod_Setback { get; set; } // URBrace_DC_TieRod_Setback
    [Descriptor] public string URBrace_DC_TieRod_Weld { get; set; } // URBrace_DC_TieRod_Weld
    [Descriptor] public Quantity URBrace_DC_TieRod_WeldSize { get; set; } // URBrace_DC_TieRod_WeldSize
    [Descriptor] public Quantity URBrace_DC_TieRod_WeldLength { get; set; } // URBrace_DC_TieRod_WeldLength
    [Descriptor] public Quantity URBrace_FlattenedEndClearance { get; set; } // URBrace_FlattenedEndClearance
    [Descriptor] public Quantity URBrace_DC_Toe_L { get; set; } // URBrace_DC_Toe_L
    [Descriptor] public Quantity URBrace_DC_Heel_L { get; set; } // URBrace_DC_Heel_L
    [Descriptor] public string URBrace_DC_Weld { get; set; } // URBrace_DC_Weld
    [Descriptor] public Quantity URBrace_DC_Weld_Size { get; set; } // URBrace_DC_Weld_Size
    [Descriptor] public Quantity URBrace_DC_s { get; set; } // URBrace_DC_s
    /// <summary>
    /// This is held as text, not a Quantity, so no unit is attached to it here.
    /// </summary>
    [Descriptor] public string URBrace_Claw_Angle { get; set; } // URBrace_Claw_Angle
    [Descriptor] public string URBrace_Claw_Material { get; set; } // URBrace_Claw_Material
    [Descriptor] public bool URBrace_Claw_LSOGus { get; set; } // URBrace_Claw_LSOGus
    [Descriptor] public string URBrace_Claw_Bolts_bolt { get; set; } // URBrace_Claw_Bolts_bolt
    /// <summary>
    /// The claw row count is a plain int with a default of 0.
    /// </summary>
    [Descriptor] public int URBrace_Claw_Bolts_nrow { get; set; } // URBrace_Claw_Bolts_nrow
    [Descriptor] public Quantity URBrace_Claw_Gage { get; set; } // URBrace_Claw_Gage
    [Descriptor] public Quantity URBrace_Claw_Bolts_spaV { get; set; } // URBrace_Claw_Bolts_spaV
    [Descriptor] public HoleTypes URBrace_Claw_Bolts_bolt_HT { get; set; } // UpperRightBracesClawBoltHT
    [Descriptor] public SlotDirection URBrace_Claw_Bolts_bolt_VertSlot { get; set; } // Bolts with vert slots ?
    [Descriptor] public Quantity URBrace_Claw_Leh { get; set; } // URBrace_Claw_Leh
    [Descriptor] public Quantity URBrace_Claw_Lev { get; set; } // URBrace_Claw_Lev
    [Descriptor] public Quantity URBrace_Claw_Ecc { get; set; } // URBrace_Claw_Ecc
    [Descriptor] public string URBrace_Splice_Material { get; set; } // URBrace_Splice_Material
    [Descriptor] public string URBrace_Splice_Bolts_bolt { get; set; } // URBrace_Splice_Bolts_bolt
    /// <summary>
    /// The splice bolt counts are ints that default to 0, and any value is accepted.
    /// </summary>
    [Descriptor] public int URBrace_Splice_Bolts_ncol { get; set; } // URBrace_Splice_Bolts_ncol
    [Descriptor] public int URBrace_Splice_Bolts_nrow { get; set; } // URBrace_Splice_Bolts_nrow
    [Descriptor] public Quantity URBrace_Splice_Bolts_spaH { get; set; } // URBrace_Splice_Bolts_spaH
    [Descriptor] public Quantity URBrace_Splice_Bolts_spaV { get; set; } // URBrace_Splice_Bolts_spaV
    [Descriptor] public Quantity URBrace_Splice_Leh { get; set; } // URBrace_Splice_Leh
    [Descriptor] public Quantity URBrace_Splice_Lev { get; set; } // URBrace_Splice_Lev
    [Descriptor] public Quantity URBrace_Splice_t { get; set; } // URBrace_Splice_t
    [Descriptor] public HoleTypes URBrace_Splice_Bolts_bolt_HT { get; set; } // UpperRightBracesMidSpliceBoltHT
    [Descriptor] public SlotDirection URBrace_Splice_Bolts_bolt_VertSlot { get; set; } // Bolts with vert slots ?
    /// <summary>
    /// This flag is false until set.
    /// </summary>
    [Descriptor] public bool URBrace_Splice_Double { get; set; } // URBrace_Splice_Double
    [Descriptor] public Quantity URBrace_Splice_Ecc { get; set; } // URBrace_Splice_Ecc
    /// <summary>
    /// The upper left settings from here use the same names as the upper right group, with a UL
    /// prefix. Keep matching members on both sides consistent when editing.
    /// </summary>
    [Descriptor] public Quantity ULBrace_GussetPlate_t { get; set; } // ULBrace_GussetPlate_t
    [Descriptor] public string ULBrace_GussetPlate_Material { get; set; } // ULBrace_GussetPlate_Material
    [Descriptor] public Quantity ULBrace_GussetPlate_VerLength { get; set; } // ULBrace_GussetPlate_VerLength
    [Descriptor] public Quantity ULBrace_GussetPlate_HorLength { get; set; } // ULBrace_GussetPlate_HorLength
    [Descriptor] public string ULColCnx_DW_BP_welds_Weld { get; set; } // ULColCnx_DW_BP_welds_Weld
    [Descriptor] public Quantity ULColCnx_DW_BP_welds_Weld_Size { get; set; } // ULColCnx_DW_BP_welds_Weld_Size
    [Descriptor] public string ULBeamCnx_DW_BP_welds_Weld { get; set; } // ULBeamCnx_DW_BP_welds_Weld
    [Descriptor] public Quantity ULBeamCnx_DW_BP_welds_Weld_Size { get; set; } // ULBeamCnx_DW_BP_welds_Weld_Size
    /// <summary>
    /// As on the upper right side, this setback and the directly bolted end plate setback below are
    /// stored independently.
    /// </summary>
    [Descriptor] public Quantity ULBrace_s { get; set; } // U L Brace setback
    [Descriptor] public Quantity UpperLeftBraceDirectlyBoltedEndPlateBraceSetback { get; set; } // Upper Left Brace Directly Bolted End Plate Brace Setback
    /// <summary>
    /// These are independent flags, as on the upper right side, so any combination of the two can
    /// be stored.
    /// </summary>
    [Descriptor] public bool ULBrace_WithAngles { get; set; } // ULBrace_WithAngles
    [Descriptor] public bool ULBrace_WithPlates { get; set; } // ULBrace_WithPlates
  }
}
