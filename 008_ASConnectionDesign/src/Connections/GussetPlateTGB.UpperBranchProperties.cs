/*
 * Declares the settings of a gusset plate connection as auto-implemented properties, each marked
 * with the Descriptor attribute, on a partial class that derives from
 * SteelConnectionElements.SteelConnection and implements IGussetPlateTGB. The first properties
 * size two gusset plates, prefixed UBranch and LBranch. Three parallel brace groups follow,
 * prefixed URBranch, UBranch and ULBranch, and each repeats the same kinds of settings: connector
 * type, end tees and end plates, cover plates, welds, bolt layouts, tie rods, claw angles and
 * splices. No property has logic, validation or shared backing state, so each getter returns
 * exactly what its setter last stored, and nothing here enforces consistency or call order between
 * settings.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnectionElements.SteelConnection, IGussetPlateTGB
    {
        /// <summary>
        /// Vertical length, horizontal length and WPY of the UBranch gusset plate are stored as
        /// given. Nothing here rejects a zero or negative Quantity.
        /// </summary>
        [Descriptor]
        public Quantity UBranch_GussetPlate_VerLength { get; set; }
        [Descriptor]
        public Quantity UBranch_GussetPlate_HorLength { get; set; }
        [Descriptor]
        public Quantity UBranch_GussetPlate_WPY { get; set; }
        /// <summary>
        /// The weld is a string and its size is a separate Quantity, so either can change without
        /// the other and nothing here ties a size to the chosen weld. An unset string stays null.
        /// </summary>
        [Descriptor]
        public string UChordCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor]
        public Quantity UChordCnx_DW_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// Thickness, material string and plate component type for the LBranch gusset plate come
        /// first. The same length, WPY, weld and weld size settings as the UBranch plate above
        /// follow them.
        /// </summary>
        [Descriptor]
        public Quantity LBranch_GussetPlate_t { get; set; }
        [Descriptor]
        public string LBranch_GussetPlate_Material { get; set; }
        [Descriptor]
        public PlateComponentType LGussetPlateType { get; set; }
        [Descriptor]
        public Quantity LBranch_GussetPlate_VerLength { get; set; }
        [Descriptor]
        public Quantity LBranch_GussetPlate_HorLength { get; set; }
        [Descriptor]
        public Quantity LBranch_GussetPlate_WPY { get; set; }
        [Descriptor]
        public string LChordCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor]
        public Quantity LChordCnx_DW_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// This starts the URBranch brace group. A single connector type enum sits beside settings
        /// for several connector styles, and nothing here clears the settings of a style that is
        /// not selected.
        /// </summary>
        [Descriptor]
        public BraceConnectorType URBranch_ConnectorType { get; set; }
        [Descriptor]
        public ConnectionTypes URBranch_DC_Welded { get; set; }
        /// <summary>
        /// Unset enum properties such as this one hold the zero value of their enum type, which the
        /// language gives every field before a setter runs.
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType URBranch_DC_EndConnectionType { get; set; }
        [Descriptor]
        public Quantity URBranch_s { get; set; }
        /// <summary>
        /// This flag and URBranch_WithPlates are independent bools that both default to false.
        /// Nothing here stops both being true at once.
        /// </summary>
        [Descriptor]
        public bool URBranch_WithAngles { get; set; }
        [Descriptor]
        public bool URBranch_WithPlates { get; set; }
        [Descriptor]
        public EndTeeConnectorType URBranch_DC_EndTeeConnectorType { get; set; }

        /// <summary>
        /// Material and section are free strings with no lookup or check here. A misspelled name is
        /// stored as is and null stays null.
        /// </summary>
        [Descriptor]
        public string URBranch_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor]
        public string URBranch_DC_EndTeeSection { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_EndTeePlateThickness { get; set; }
        /// <summary>
        /// End flange plate thickness and end plate thickness are two separate Quantities, so
        /// setting one never changes the other.
        /// </summary>
        [Descriptor]
        public Quantity URBranch_DC_EndFlangePlateThickness { get; set; }
        [Descriptor]
        public string URBranch_DC_EndPlateMaterial { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_EndPlateThickness { get; set; }
        /// <summary>
        /// Plate component type for the URBranch plates. Its name drops the Branch part that the
        /// surrounding members carry, so searches by prefix must include it explicitly.
        /// </summary>
        [Descriptor]
        public PlateComponentType URPlateType { get; set; }
        /// <summary>
        /// Cover plate material, splice gap, thickness and component type are stored independently
        /// of the end plate settings above.
        /// </summary>
        [Descriptor]
        public string URBranch_DC_CoverPlatesMaterial { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_CoverPlatesThickness { get; set; }
        [Descriptor]
        public PlateComponentType URBranch_DC_CoverPlatesComponentType { get; set; }
        /// <summary>
        /// End weld as a string, its size as a Quantity and a WeldTypeDraw enum for how it is
        /// drawn. All three are set separately.
        /// </summary>
        [Descriptor]
        public string URBranch_DC_EndWeld { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_EndWeldSize { get; set; }
        [Descriptor]
        public WeldTypeDraw URBranch_DC_EndWeldType { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_EndTeeStemFlangeWeldSize { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_EndPlateBraceWeldClearance { get; set; }
        /// <summary>
        /// This flag defaults to false when never assigned. The slotted weld length that follows is
        /// a separate Quantity and is not cleared when the flag is false.
        /// </summary>
        [Descriptor]
        public bool URBranchDirectlyWeldReturn { get; set; }
        [Descriptor]
        public Quantity URBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        /// <summary>
        /// Bolt name string for the URBranch bolts, followed by the hole type and slot direction
        /// used on the branch side.
        /// </summary>
        [Descriptor]
        public string URBranch_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URBranch_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBranch_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// The gusset side has its own hole type and slot direction, so its holes can differ from
        /// the branch holes declared just above.
        /// </summary>
        [Descriptor]
        public HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Column and row counts are plain ints that default to 0. No minimum is enforced here, so
        /// 0 or a negative count is stored unchanged.
        /// </summary>
        [Descriptor]
        public int URBranch_DC_Bolts_ncol { get; set; }
        [Descriptor]
        public int URBranch_DC_Bolts_nrow { get; set; }
        /// <summary>
        /// Horizontal and vertical bolt spacings plus the Leh and Lev Quantities, each stored
        /// exactly as set.
        /// </summary>
        [Descriptor]
        public Quantity URBranch_DC_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_Leh { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_Lev { get; set; }
        /// <summary>
        /// Tie rod plate material, thickness, component type and setback, followed by the tie rod
        /// weld string, size, length and clearance.
        /// </summary>
        [Descriptor]
        public string URBranch_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_TieRod_PlateThickness { get; set; }
        [Descriptor]
        public PlateComponentType URBranch_DC_TieRod_PlateComponentType { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_TieRod_Setback { get; set; }
        [Descriptor]
        public string URBranch_DC_TieRod_Weld { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_TieRod_WeldSize { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_TieRod_WeldLength { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_TieRod_WeldClearance { get; set; }
        /// <summary>
        /// Flattened end clearance for the URBranch is held apart from the tie rod clearance above.
        /// The two are independent values.
        /// </summary>
        [Descriptor]
        public Quantity URBranch_FlattenedEndClearance { get; set; }
        /// <summary>
        /// Toe and heel lengths, then a weld string and weld size, all stored without cross-checks.
        /// </summary>
        [Descriptor]
        public Quantity URBranch_DC_Toe_L { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_Heel_L { get; set; }
        [Descriptor]
        public string URBranch_DC_Weld { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_Weld_Size { get; set; }
        /// <summary>
        /// URBranch_DC_s is its own Quantity, distinct from URBranch_s declared near the top of the
        /// group. Setting one leaves the other untouched.
        /// </summary>
        [Descriptor]
        public Quantity URBranch_DC_s { get; set; }
        /// <summary>
        /// Claw settings keep the angle and material as strings. The bolt layout has a row count, a
        /// gage and a vertical spacing but no column count.
        /// </summary>
        [Descriptor]
        public string URBranch_Claw_Angle { get; set; }
        [Descriptor]
        public string URBranch_Claw_Material { get; set; }
        /// <summary>
        /// A plain flag named as it stands. It defaults to false when never assigned.
        /// </summary>
        [Descriptor]
        public bool URBranch_Claw_LSOGus { get; set; }
        [Descriptor]
        public string URBranch_Claw_Bolts_bolt { get; set; }
        [Descriptor]
        public int URBranch_Claw_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity URBranch_Claw_Gage { get; set; }
        [Descriptor]
        public Quantity URBranch_Claw_Bolts_spaV { get; set; }
        /// <summary>
        /// Claw bolts carry their own hole type and slot direction, separate from the DC bolt
        /// settings above, plus Leh, Lev and Ecc Quantities.
        /// </summary>
        [Descriptor]
        public HoleTypes URBranch_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBranch_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public Quantity URBranch_Claw_Leh { get; set; }
        [Descriptor]
        public Quantity URBranch_Claw_Lev { get; set; }
        [Descriptor]
        public Quantity URBranch_Claw_Ecc { get; set; }
        /// <summary>
        /// Splice settings: material string, plate component type, bolt name, column and row
        /// counts, spacings, Leh and Lev, and plate thickness.
        /// </summary>
        [Descriptor]
        public string URBranch_Splice_Material { get; set; }
        [Descriptor]
        public PlateComponentType URBranch_Splice_PlatesComponentType { get; set; }
        [Descriptor]
        public string URBranch_Splice_Bolts_bolt { get; set; }
        /// <summary>
        /// As with the other bolt counts, these ints default to 0 and accept any value.
        /// </summary>
        [Descriptor]
        public int URBranch_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public int URBranch_Splice_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity URBranch_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity URBranch_Splice_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity URBranch_Splice_Leh { get; set; }
        [Descriptor]
        public Quantity URBranch_Splice_Lev { get; set; }
        [Descriptor]
        public Quantity URBranch_Splice_t { get; set; }
        [Descriptor]
        public HoleTypes URBranch_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBranch_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// A Double flag and an Ecc Quantity end the URBranch group. The flag defaults to false.
        /// </summary>
        [Descriptor]
        public bool URBranch_Splice_Double { get; set; }
        [Descriptor]
        public Quantity URBranch_Splice_Ecc { get; set; }

        /// <summary>
        /// The UBranch group repeats the URBranch group one for one, with UPlateType in place of
        /// URPlateType. Each is its own auto-property, so a change here never affects the matching
        /// URBranch or ULBranch member.
        /// </summary>
        [Descriptor]
        public BraceConnectorType UBranch_ConnectorType { get; set; }
        [Descriptor]
        public ConnectionTypes UBranch_DC_Welded { get; set; }
        [Descriptor]
        public HollowSectionEndConnectionType UBranch_DC_EndConnectionType { get; set; }
        [Descriptor]
        public Quantity UBranch_s { get; set; }
        [Descriptor]
        public bool UBranch_WithAngles { get; set; }
        [Descriptor]
        public bool UBranch_WithPlates { get; set; }
        [Descriptor]
        public EndTeeConnectorType UBranch_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string UBranch_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor]
        public string UBranch_DC_EndTeeSection { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_EndTeePlateThickness { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_EndFlangePlateThickness { get; set; }
        [Descriptor]
        public string UBranch_DC_EndPlateMaterial { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_EndPlateThickness { get; set; }
        /// <summary>
        /// As with URPlateType, this name leaves out the Branch part of its prefix.
        /// </summary>
        [Descriptor]
        public PlateComponentType UPlateType { get; set; }
        [Descriptor]
        public string UBranch_DC_CoverPlatesMaterial { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_CoverPlatesThickness { get; set; }
        [Descriptor]
        public PlateComponentType UBranch_DC_CoverPlatesComponentType { get; set; }
        [Descriptor]
        public string UBranch_DC_EndWeld { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_EndWeldSize { get; set; }
        [Descriptor]
        public WeldTypeDraw UBranch_DC_EndWeldType { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_EndTeeStemFlangeWeldSize { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_EndPlateBraceWeldClearance { get; set; }
        [Descriptor]
        public bool UBranchDirectlyWeldReturn { get; set; }
        [Descriptor]
        public Quantity UBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        /// <summary>
        /// UBranch bolt name, branch-side hole type and slot direction. The gusset-side pair
        /// follows separately.
        /// </summary>
        [Descriptor]
        public string UBranch_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes UBranch_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection UBranch_DC_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public HoleTypes UGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection UGusset_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Bolt counts for the UBranch group default to 0, with no lower bound enforced.
        /// </summary>
        [Descriptor]
        public int UBranch_DC_Bolts_ncol { get; set; }
        [Descriptor]
        public int UBranch_DC_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_Leh { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_Lev { get; set; }
        [Descriptor]
        public string UBranch_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_TieRod_PlateThickness { get; set; }
        [Descriptor]
        public PlateComponentType UBranch_DC_TieRod_PlateComponentType { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_TieRod_Setback { get; set; }
        [Descriptor]
        public string UBranch_DC_TieRod_Weld { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_TieRod_WeldSize { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_TieRod_WeldLength { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_TieRod_WeldClearance { get; set; }
        /// <summary>
        /// Flattened end clearance, toe and heel lengths, weld and weld size for the UBranch, each
        /// independent of the tie rod values above.
        /// </summary>
        [Descriptor]
        public Quantity UBranch_FlattenedEndClearance { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_Toe_L { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_Heel_L { get; set; }
        [Descriptor]
        public string UBranch_DC_Weld { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_Weld_Size { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_s { get; set; }
        /// <summary>
        /// UBranch claw settings mirror the URBranch claw group, including its row-only bolt
        /// layout.
        /// </summary>
        [Descriptor]
        public string UBranch_Claw_Angle { get; set; }
        [Descriptor]
        public string UBranch_Claw_Material { get; set; }
        [Descriptor]
        public bool UBranch_Claw_LSOGus { get; set; }
        [Descriptor]
        public string UBranch_Claw_Bolts_bolt { get; set; }
        [Descriptor]
        public int UBranch_Claw_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity UBranch_Claw_Gage { get; set; }
        [Descriptor]
        public Quantity UBranch_Claw_Bolts_spaV { get; set; }
        [Descriptor]
        public HoleTypes UBranch_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection UBranch_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public Quantity UBranch_Claw_Leh { get; set; }
        [Descriptor]
        public Quantity UBranch_Claw_Lev { get; set; }
        [Descriptor]
        public Quantity UBranch_Claw_Ecc { get; set; }
        /// <summary>
        /// UBranch splice settings mirror the URBranch splice group, ending with the Double flag
        /// and Ecc.
        /// </summary>
        [Descriptor]
        public string UBranch_Splice_Material { get; set; }
        [Descriptor]
        public PlateComponentType UBranch_Splice_PlatesComponentType { get; set; }
        [Descriptor]
        public string UBranch_Splice_Bolts_bolt { get; set; }
        [Descriptor]
        public int UBranch_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public int UBranch_Splice_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity UBranch_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity UBranch_Splice_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity UBranch_Splice_Leh { get; set; }
        [Descriptor]
        public Quantity UBranch_Splice_Lev { get; set; }
        [Descriptor]
        public Quantity UBranch_Splice_t { get; set; }
        [Descriptor]
        public HoleTypes UBranch_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection UBranch_Splice_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public bool UBranch_Splice_Double { get; set; }
        [Descriptor]
        public Quantity UBranch_Splice_Ecc { get; set; }

        /// <summary>
        /// This starts the ULBranch brace group. It covers connector type, welded setting, end
        /// connection type, the s Quantity and the angle and plate flags.
        /// </summary>
        [Descriptor]
        public BraceConnectorType ULBranch_ConnectorType { get; set; }
        [Descriptor]
        public ConnectionTypes ULBranch_DC_Welded { get; set; }
        [Descriptor]
        public HollowSectionEndConnectionType ULBranch_DC_EndConnectionType { get; set; }
        [Descriptor]
        public Quantity ULBranch_s { get; set; }
        [Descriptor]
        public bool ULBranch_WithAngles { get; set; }
        [Descriptor]
        public bool ULBranch_WithPlates { get; set; }
        [Descriptor]
        public EndTeeConnectorType ULBranch_DC_EndTeeConnectorType { get; set; }

        /// <summary>
        /// ULBranch end tee material and section strings, tee and flange plate thicknesses, and end
        /// plate material and thickness, all stored unchecked.
        /// </summary>
        [Descriptor]
        public string ULBranch_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor]
        public string ULBranch_DC_EndTeeSection { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_EndTeePlateThickness { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_EndFlangePlateThickness { get; set; }
        [Descriptor]
        public string ULBranch_DC_EndPlateMaterial { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_EndPlateThickness { get; set; }
        /// <summary>
        /// Plate component type for the ULBranch plates, named ULPlateType without the Branch part,
        /// matching URPlateType and UPlateType.
        /// </summary>
        [Descriptor]
        public PlateComponentType ULPlateType { get; set; }
    }
}
