/*
 * Declares, as one part of the partial GPlateCBB class, a flat set of public auto-properties, each
 * marked [Descriptor], that hold input values for the LLBrace, LLColCnx and LLBeamCnx connector
 * groups and for the LR-prefixed brace. No methods are declared here, so values only move in and
 * out through the getters and setters, and whatever reads them lives elsewhere in the class or the
 * framework. The properties share no backing state and need no call order: each simply holds
 * whatever was last assigned. Lengths and sizes are Quantity values, counts are ints, flags are
 * bools, and every property whose name ends in Material, bolt, Weld or Angle is a plain string.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Gusset plate connection between braces, a beam and a column
    /// </summary>
    /// <seealso cref="SteelConnectionElements.SteelConnection" />
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        /// <summary>
        /// The LLBrace_Splice_ group holds Leh, Lev, t, hole type, slot direction, a Double flag
        /// and Ecc for one splice. Unlike the LLColCnx_ and LLBeamCnx_ groups, it declares no bolt
        /// string, row count or column count here.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_Splice_Leh { get; set; }

        [Descriptor]
        public Quantity LLBrace_Splice_Lev { get; set; }

        [Descriptor]
        public Quantity LLBrace_Splice_t { get; set; }

        [Descriptor]
        public HoleTypes LLBrace_Splice_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// This flag starts as false until it is assigned, which is the bool type default. Nothing
        /// here links it to the thickness value above.
        /// </summary>
        [Descriptor]
        public bool LLBrace_Splice_Double { get; set; }

        [Descriptor]
        public Quantity LLBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// Chooses a GussetConnectorType value. The LLColCnx_SP_, LLColCnx_DW_ and LLColCnx_CA_
        /// groups below are declared whatever value is stored, and none of them is cleared when
        /// this value changes.
        /// </summary>
        [Descriptor]
        public GussetConnectorType LLColCnx_ClipType { get; set; }

        /// <summary>
        /// Carries the LLBrace_GussetPlate_ prefix but is declared among the column connector
        /// values. Its beam-side counterpart is LLBrace_GussetPlate_sB further down.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_GussetPlate_sC { get; set; }

        [Descriptor]
        public PlateComponentType LLColCnx_SP_PlateType { get; set; }

        [Descriptor]
        public Quantity LLColCnx_SP_tp { get; set; }

        /// <summary>
        /// Material, bolt and weld selections like this one are strings that default to null. No
        /// lookup or check against any catalog happens in this part of the class.
        /// </summary>
        [Descriptor]
        public string LLColCnx_SP_Material { get; set; }

        [Descriptor]
        public string LLColCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LLColCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Row and column counts are plain ints that start at 0 and also accept negative values,
        /// because the auto-property does no range check. For example, nrow 3 and ncol 2 store
        /// exactly 3 and 2, with no link to spaH, spaV, Lev or Leh.
        /// </summary>
        [Descriptor]
        public int LLColCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int LLColCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity LLColCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LLColCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LLColCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Quantity LLColCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Quantity LLColCnx_SP_a { get; set; }

        [Descriptor]
        public string LLColCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity LLColCnx_SP_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public Quantity LLColCnx_SP_Eccentricity { get; set; }

        /// <summary>
        /// The LLColCnx_DW_ group carries only a weld string and a weld size, which makes it the
        /// smallest connector group on the column side.
        /// </summary>
        [Descriptor]
        public string LLColCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity LLColCnx_DW_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// The LLColCnx_CA_ group splits into an SP part and a BP part. Each part has its own bolt
        /// string, hole type, slot direction, counts, spacings, Leh, Lev and weld, so the two parts
        /// can hold different values at the same time.
        /// </summary>
        [Descriptor]
        public string LLColCnx_CA_Angle { get; set; }

        [Descriptor]
        public string LLColCnx_CA_Material { get; set; }

        [Descriptor]
        public bool LLColCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// Pairs with LLColCnx_CA_WeldedToBeam further down, and both are ConnectionTypes. They are
        /// independent properties, so setting one never changes the other's stored value.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LLColCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_Gage { get; set; }

        [Descriptor]
        public string LLColCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LLColCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LLColCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int LLColCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_SP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_SP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_SP_Leh { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public string LLColCnx_CA_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public ConnectionTypes LLColCnx_CA_WeldedToBeam { get; set; }

        [Descriptor]
        public string LLColCnx_CA_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LLColCnx_CA_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LLColCnx_CA_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int LLColCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_BP_Leh { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public string LLColCnx_CA_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// Declared after the BP values even though its name carries the SP suffix. It is the only
        /// L value in the LLColCnx_CA_ group.
        /// </summary>
        [Descriptor]
        public Quantity LLColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// The LLBeamCnx_ group repeats the LLColCnx_ layout with the same types. The one
        /// difference is that it has no counterpart to LLColCnx_SP_PlateType.
        /// </summary>
        [Descriptor]
        public GussetConnectorType LLBeamCnx_ClipType { get; set; }

        [Descriptor]
        public Quantity LLBrace_GussetPlate_sB { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_SP_tp { get; set; }

        [Descriptor]
        public string LLBeamCnx_SP_Material { get; set; }

        [Descriptor]
        public string LLBeamCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LLBeamCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LLBeamCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int LLBeamCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_SP_a { get; set; }

        [Descriptor]
        public string LLBeamCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_SP_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_SP_Eccentricity { get; set; }

        [Descriptor]
        public string LLBeamCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_DW_BP_welds_Weld_Size { get; set; }

        [Descriptor]
        public string LLBeamCnx_CA_Angle { get; set; }

        [Descriptor]
        public string LLBeamCnx_CA_Material { get; set; }

        /// <summary>
        /// Starts as false. It is a separate value from LLColCnx_CA_LongSideOnSupport, so the beam
        /// side and column side can differ.
        /// </summary>
        [Descriptor]
        public bool LLBeamCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_CA_Eccentricity { get; set; }

        [Descriptor]
        public ConnectionTypes LLBeamCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_CA_Gage { get; set; }

        [Descriptor]
        public string LLBeamCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LLBeamCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LLBeamCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int LLBeamCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_CA_SP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_CA_SP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_CA_SP_Leh { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public string LLBeamCnx_CA_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_CA_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public ConnectionTypes LLBeamCnx_CA_WeldedToBeam { get; set; }

        [Descriptor]
        public string LLBeamCnx_CA_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LLBeamCnx_CA_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LLBeamCnx_CA_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int LLBeamCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_CA_BP_Leh { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public string LLBeamCnx_CA_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_CA_BP_welds_Weld_Size { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_CA_SP_L { get; set; }

        /// <summary>
        /// The LRBrace_GussetPlate_ values and LRGussetPlateType form the LR gusset group.
        /// LRGussetPlateType lacks the LRBrace_ prefix even though it sits among them.
        /// </summary>
        [Descriptor]
        public Quantity LRBrace_GussetPlate_t { get; set; }

        [Descriptor]
        public string LRBrace_GussetPlate_Material { get; set; }

        [Descriptor]
        public PlateComponentType LRGussetPlateType { get; set; }

        [Descriptor]
        public Quantity LRBrace_GussetPlate_VerLength { get; set; }

        [Descriptor]
        public Quantity LRBrace_GussetPlate_HorLength { get; set; }

        /// <summary>
        /// Selects a BraceConnectorType. The DC, TieRod and Claw groups that follow are declared
        /// whatever its value, and because they are independent auto-properties, none of them is
        /// reset when this value changes.
        /// </summary>
        [Descriptor]
        public BraceConnectorType LRBrace_ConnectorType { get; set; }

        [Descriptor]
        public Quantity LRBrace_s { get; set; }

        /// <summary>
        /// Written out in full instead of using the LRBrace_ prefix around it, so a search on that
        /// prefix will not find it. The same holds for
        /// LRBraceDirectlyBoltedEndPlateSlottedWeldLength further down.
        /// </summary>
        [Descriptor]
        public Quantity LowerRightBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        /// <summary>
        /// These are two independent flags that both start as false, and nothing here stops both
        /// from being true at once.
        /// </summary>
        [Descriptor]
        public bool LRBrace_WithAngles { get; set; }

        [Descriptor]
        public bool LRBrace_WithPlates { get; set; }

        /// <summary>
        /// The LRBrace_DC_ group spans end-connection and end-tee types, end and cover plates, end
        /// welds, bolts, tie rod values, Toe and Heel lengths and a weld. Its strings default to
        /// null and its Quantity members default to their type default.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LRBrace_DC_Welded { get; set; }

        [Descriptor]
        public HollowSectionEndConnectionType LRBrace_DC_EndConnectionType { get; set; }

        [Descriptor]
        public EndTeeConnectorType LRBrace_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string LRBrace_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string LRBrace_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public string LRBrace_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_EndPlateThickness { get; set; }

        /// <summary>
        /// LRPlateType has no LRBrace_DC_ prefix but is declared between the end plate and cover
        /// plate values. It is separate from LRBrace_DC_CoverPlatesComponentType and
        /// LRBrace_DC_TieRod_PlateComponentType, even though all three share the PlateComponentType
        /// type.
        /// </summary>
        [Descriptor]
        public PlateComponentType LRPlateType { get; set; }

        [Descriptor]
        public string LRBrace_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_CoverPlatesThickness { get; set; }

        [Descriptor]
        public PlateComponentType LRBrace_DC_CoverPlatesComponentType { get; set; }

        [Descriptor]
        public string LRBrace_DC_EndWeld { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_EndWeldSize { get; set; }

        [Descriptor]
        public WeldTypeDraw LRBrace_DC_EndWeldType { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_EndTeeStemFlangeWeldSize { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// A bool that starts as false. Like LRPlateType, it drops the LRBrace_ prefix.
        /// </summary>
        [Descriptor]
        public bool LRWeldReturn { get; set; }

        [Descriptor]
        public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [Descriptor]
        public string LRBrace_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LRBrace_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRBrace_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The LRGusset_ hole type and slot direction are kept apart from the LRBrace_DC_Bolts_
        /// pair above, so the two pairs can hold different settings at once.
        /// </summary>
        [Descriptor]
        public HoleTypes LRGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Declares the column count before the row count, the reverse of the LL groups. This order
        /// does not change how either value is set or read.
        /// </summary>
        [Descriptor]
        public int LRBrace_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int LRBrace_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_Leh { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_Lev { get; set; }

        /// <summary>
        /// The LRBrace_DC_TieRod_ values form their own sub-group. It holds a plate material,
        /// thickness and component type, plus a setback, weld string, weld size, weld length and
        /// clearance.
        /// </summary>
        [Descriptor]
        public string LRBrace_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public PlateComponentType LRBrace_DC_TieRod_PlateComponentType { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string LRBrace_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_TieRod_WeldSize { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_TieRod_WeldClearance { get; set; }

        /// <summary>
        /// Carries no DC in its name, although it sits between the TieRod values and the Toe value.
        /// </summary>
        [Descriptor]
        public Quantity LRBrace_FlattenedEndClearance { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_Heel_L { get; set; }

        [Descriptor]
        public string LRBrace_DC_Weld { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_Weld_Size { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_s { get; set; }

        /// <summary>
        /// The LRBrace_Claw_ group has a row count but no column count or horizontal spacing,
        /// unlike the DC bolt group above. Its LSOGus flag starts as false.
        /// </summary>
        [Descriptor]
        public string LRBrace_Claw_Angle { get; set; }

        [Descriptor]
        public string LRBrace_Claw_Material { get; set; }

        [Descriptor]
        public bool LRBrace_Claw_LSOGus { get; set; }

        [Descriptor]
        public string LRBrace_Claw_Bolts_bolt { get; set; }

        [Descriptor]
        public int LRBrace_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LRBrace_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity LRBrace_Claw_Bolts_spaV { get; set; }

        [Descriptor]
        public HoleTypes LRBrace_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Leh and Lev close the Claw group. As with every property here, an assignment stores the
        /// value unchanged, with no conversion or check.
        /// </summary>
        [Descriptor]
        public Quantity LRBrace_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity LRBrace_Claw_Lev { get; set; }
    }
}
