/*
 * Holds, as settable auto-properties marked with the Descriptor attribute, the design inputs for
 * three parallel groups prefixed ULBranch, LLBranch and LBranch, plus bolt hole settings for the
 * ULGusset, LLGusset and LGusset plies. No property has logic: each getter returns what was last
 * assigned, and none reads or writes another, so the properties share no state and can be set in
 * any order. The LLBranch and LBranch groups use the same suffixes in the same order, and the
 * ULBranch properties here match the tail of that sequence. Swapping the prefix on a name finds
 * its twin in another group.
 */
namespace AISCConnectionDesign.Connections
{
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Registry;
    using SteelConnectionElements;
    using SteelFrameConnectionElements;

    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
    {
        /// <summary>
        /// This hole type and the slot direction below it are independent. Assigning a HoleTypes
        /// value leaves the SlotDirection as it was, which for a never-set enum is its zero-valued
        /// member, so set both together.
        /// </summary>
        [Descriptor]
        public HoleTypes ULBranch_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection ULBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The gusset ply keeps its own hole type and slot direction, separate from the branch ply
        /// above, so the two plies of one bolted joint can hold different values.
        /// </summary>
        [Descriptor]
        public HoleTypes ULGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection ULGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Bolt counts are plain ints with no range check here. Zero or a negative count is stored
        /// as given, and an unset count reads 0.
        /// </summary>
        [Descriptor]
        public int ULBranch_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int ULBranch_DC_Bolts_nrow { get; set; }

        /// <summary>
        /// spaH and spaV are stored apart from ncol and nrow. Nothing in this type recomputes one
        /// from another, so changing a count leaves the spacings unchanged.
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_Bolts_spaV { get; set; }

        /// <summary>
        /// Leh and Lev follow the same h/v suffix split as spaH and spaV, and nothing here checks
        /// them against the spacings.
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_DC_Leh { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_Lev { get; set; }

        /// <summary>
        /// Materials, weld names and sections throughout are free strings. Any text is accepted,
        /// and one never assigned is null rather than empty.
        /// </summary>
        [Descriptor]
        public string ULBranch_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string ULBranch_DC_TieRod_Weld { get; set; }

        /// <summary>
        /// WeldD is an int, while the weld length and clearance beside it are Quantity values, so
        /// the weld size carries no unit of its own in this type.
        /// </summary>
        [Descriptor]
        public int ULBranch_DC_TieRod_WeldD { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_TieRod_WeldClearance { get; set; }

        /// <summary>
        /// This name has no DC_ part, unlike its neighbours, so a search for a branch's DC_
        /// properties will not find it.
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_FlattenedEndClearance { get; set; }

        /// <summary>
        /// Toe and heel lengths are two separate values. Neither is derived from the other or from
        /// the weld settings below.
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_Heel_L { get; set; }

        [Descriptor]
        public string ULBranch_DC_Weld { get; set; }

        [Descriptor]
        public int ULBranch_DC_Weld_D { get; set; }

        /// <summary>
        /// ULBranch_DC_s is a different property from the LLBranch_s and LBranch_s form without
        /// DC_. In the LLBranch and LBranch groups both forms exist, and setting one never changes
        /// the other.
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_DC_s { get; set; }

        /// <summary>
        /// The claw has its own bolt name, hole type and slot direction, apart from the DC_ and
        /// Splice sets, so each connector style keeps separate bolt settings.
        /// </summary>
        [Descriptor]
        public string ULBranch_Claw_Angle { get; set; }

        [Descriptor]
        public string ULBranch_Claw_Material { get; set; }

        /// <summary>
        /// Like every bool here, LSOGus reads false until it is assigned.
        /// </summary>
        [Descriptor]
        public bool ULBranch_Claw_LSOGus { get; set; }

        [Descriptor]
        public string ULBranch_Claw_Bolts_bolt { get; set; }

        /// <summary>
        /// The claw bolt layout is described here by nrow, spaV and Gage. There is no claw ncol or
        /// spaH in this type, unlike the DC_ and Splice bolts.
        /// </summary>
        [Descriptor]
        public int ULBranch_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity ULBranch_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity ULBranch_Claw_Bolts_spaV { get; set; }

        [Descriptor]
        public HoleTypes ULBranch_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection ULBranch_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity ULBranch_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity ULBranch_Claw_Lev { get; set; }

        /// <summary>
        /// Claw_Ecc and Splice_Ecc are independent values per branch. Neither is computed from the
        /// bolt geometry in this type.
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_Claw_Ecc { get; set; }

        /// <summary>
        /// The Splice properties mirror the DC_ bolt layout: a bolt name, ncol, nrow, spaH, spaV,
        /// Leh, Lev, and its own hole type and slot direction.
        /// </summary>
        [Descriptor]
        public string ULBranch_Splice_Material { get; set; }

        [Descriptor]
        public string ULBranch_Splice_Bolts_bolt { get; set; }

        [Descriptor]
        public int ULBranch_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public int ULBranch_Splice_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity ULBranch_Splice_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULBranch_Splice_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULBranch_Splice_Leh { get; set; }

        [Descriptor]
        public Quantity ULBranch_Splice_Lev { get; set; }

        [Descriptor]
        public Quantity ULBranch_Splice_t { get; set; }

        [Descriptor]
        public HoleTypes ULBranch_Splice_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection ULBranch_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Splice_Double is a plain bool with no link to Splice_t, so changing it leaves the stored
        /// thickness as it was.
        /// </summary>
        [Descriptor]
        public bool ULBranch_Splice_Double { get; set; }

        [Descriptor]
        public Quantity ULBranch_Splice_Ecc { get; set; }

        /// <summary>
        /// LLBranch_ConnectorType, LLBranch_DC_Welded and LLBranch_DC_EndConnectionType are
        /// separate values. Properties for every connector style stay stored side by side whatever
        /// is chosen, and nothing here clears the ones not selected.
        /// </summary>
        [Descriptor]
        public BraceConnectorType LLBranch_ConnectorType { get; set; }

        [Descriptor]
        public ConnectionTypes LLBranch_DC_Welded { get; set; }

        [Descriptor]
        public HollowSectionEndConnectionType LLBranch_DC_EndConnectionType { get; set; }

        [Descriptor]
        public Quantity LLBranch_s { get; set; }

        /// <summary>
        /// WithAngles and WithPlates are two independent bools, so this type allows both true or
        /// both false at once.
        /// </summary>
        [Descriptor]
        public bool LLBranch_WithAngles { get; set; }

        [Descriptor]
        public bool LLBranch_WithPlates { get; set; }

        /// <summary>
        /// The end tee keeps its own connector type, material, section and plate thickness. The
        /// flange plate thickness below is a separate Quantity, not derived from the tee section
        /// string.
        /// </summary>
        [Descriptor]
        public EndTeeConnectorType LLBranch_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string LLBranch_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string LLBranch_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public string LLBranch_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_EndPlateThickness { get; set; }

        [Descriptor]
        public string LLBranch_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_CoverPlatesThickness { get; set; }

        /// <summary>
        /// The end weld is split across a name string, an int size, a WeldTypeDraw kind and a
        /// separate int size for the tee stem to flange weld. Each is set on its own.
        /// </summary>
        [Descriptor]
        public string LLBranch_DC_EndWeld { get; set; }

        [Descriptor]
        public int LLBranch_DC_EndWeldD { get; set; }

        [Descriptor]
        public WeldTypeDraw LLBranch_DC_EndWeldType { get; set; }

        [Descriptor]
        public int LLBranch_DC_EndTeeStemFlangeWeldD { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// This name has no underscore after the prefix, so a search for "LLBranch_" misses it and
        /// the property below.
        /// </summary>
        [Descriptor]
        public bool LLBranchDirectlyWeldReturn { get; set; }

        [Descriptor]
        public Quantity LLBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// The bolt is named by a string, and its hole type and slot direction are separate enum
        /// properties that follow it.
        /// </summary>
        [Descriptor]
        public string LLBranch_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LLBranch_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The LLGusset hole settings are independent of the LLBranch ones above, matching the
        /// ULGusset pair.
        /// </summary>
        [Descriptor]
        public HoleTypes LLGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLGusset_DC_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LLBranch_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int LLBranch_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_Leh { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_Lev { get; set; }

        /// <summary>
        /// The LLBranch tie rod properties repeat the ULBranch set suffix for suffix, with the weld
        /// size again a unitless int.
        /// </summary>
        [Descriptor]
        public string LLBranch_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string LLBranch_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public int LLBranch_DC_TieRod_WeldD { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_TieRod_WeldClearance { get; set; }

        [Descriptor]
        public Quantity LLBranch_FlattenedEndClearance { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_Heel_L { get; set; }

        [Descriptor]
        public string LLBranch_DC_Weld { get; set; }

        [Descriptor]
        public int LLBranch_DC_Weld_D { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_s { get; set; }

        /// <summary>
        /// The LLBranch claw properties follow the same order as the ULBranch claw set, ending with
        /// Claw_Ecc.
        /// </summary>
        [Descriptor]
        public string LLBranch_Claw_Angle { get; set; }

        [Descriptor]
        public string LLBranch_Claw_Material { get; set; }

        [Descriptor]
        public bool LLBranch_Claw_LSOGus { get; set; }

        [Descriptor]
        public string LLBranch_Claw_Bolts_bolt { get; set; }

        [Descriptor]
        public int LLBranch_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LLBranch_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity LLBranch_Claw_Bolts_spaV { get; set; }

        [Descriptor]
        public HoleTypes LLBranch_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLBranch_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity LLBranch_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity LLBranch_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity LLBranch_Claw_Ecc { get; set; }

        /// <summary>
        /// The LLBranch splice properties repeat the ULBranch splice set, including the Double flag
        /// and Ecc.
        /// </summary>
        [Descriptor]
        public string LLBranch_Splice_Material { get; set; }

        [Descriptor]
        public string LLBranch_Splice_Bolts_bolt { get; set; }

        [Descriptor]
        public int LLBranch_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public int LLBranch_Splice_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LLBranch_Splice_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LLBranch_Splice_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LLBranch_Splice_Leh { get; set; }

        [Descriptor]
        public Quantity LLBranch_Splice_Lev { get; set; }

        [Descriptor]
        public Quantity LLBranch_Splice_t { get; set; }

        [Descriptor]
        public HoleTypes LLBranch_Splice_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLBranch_Splice_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public bool LLBranch_Splice_Double { get; set; }

        [Descriptor]
        public Quantity LLBranch_Splice_Ecc { get; set; }

        /// <summary>
        /// This opens the LBranch group, which repeats the LLBranch suffixes in the same order.
        /// Each LBranch property has an LLBranch twin found by swapping the prefix.
        /// </summary>
        [Descriptor]
        public BraceConnectorType LBranch_ConnectorType { get; set; }

        [Descriptor]
        public ConnectionTypes LBranch_DC_Welded { get; set; }

        [Descriptor]
        public HollowSectionEndConnectionType LBranch_DC_EndConnectionType { get; set; }

        [Descriptor]
        public Quantity LBranch_s { get; set; }

        [Descriptor]
        public bool LBranch_WithAngles { get; set; }

        [Descriptor]
        public bool LBranch_WithPlates { get; set; }

        [Descriptor]
        public EndTeeConnectorType LBranch_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string LBranch_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string LBranch_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public string LBranch_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_EndPlateThickness { get; set; }

        [Descriptor]
        public string LBranch_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_CoverPlatesThickness { get; set; }

        [Descriptor]
        public string LBranch_DC_EndWeld { get; set; }

        [Descriptor]
        public int LBranch_DC_EndWeldD { get; set; }

        [Descriptor]
        public WeldTypeDraw LBranch_DC_EndWeldType { get; set; }

        [Descriptor]
        public int LBranch_DC_EndTeeStemFlangeWeldD { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// Like its LLBranch twin, this name has no underscore after the prefix.
        /// </summary>
        [Descriptor]
        public bool LBranchDirectlyWeldReturn { get; set; }

        [Descriptor]
        public Quantity LBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [Descriptor]
        public string LBranch_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LBranch_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The LGusset hole type and slot direction are stored apart from the LBranch bolt settings
        /// above.
        /// </summary>
        [Descriptor]
        public HoleTypes LGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LGusset_DC_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LBranch_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int LBranch_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Leh { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Lev { get; set; }

        [Descriptor]
        public string LBranch_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string LBranch_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public int LBranch_DC_TieRod_WeldD { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_TieRod_WeldClearance { get; set; }

        [Descriptor]
        public Quantity LBranch_FlattenedEndClearance { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Heel_L { get; set; }

        [Descriptor]
        public string LBranch_DC_Weld { get; set; }

        [Descriptor]
        public int LBranch_DC_Weld_D { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_s { get; set; }

        /// <summary>
        /// The LBranch claw settings match the other two groups and are each set independently.
        /// </summary>
        [Descriptor]
        public string LBranch_Claw_Angle { get; set; }

        [Descriptor]
        public string LBranch_Claw_Material { get; set; }

        [Descriptor]
        public bool LBranch_Claw_LSOGus { get; set; }

        [Descriptor]
        public string LBranch_Claw_Bolts_bolt { get; set; }

        [Descriptor]
        public int LBranch_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LBranch_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity LBranch_Claw_Bolts_spaV { get; set; }

        [Descriptor]
        public HoleTypes LBranch_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LBranch_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity LBranch_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity LBranch_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity LBranch_Claw_Ecc { get; set; }

        /// <summary>
        /// LBranch_Splice_Material is a free string like the other materials, null until assigned.
        /// </summary>
        [Descriptor]
        public string LBranch_Splice_Material { get; set; }
    }
}
