/*
 * Holds the stored settings for three regions of the GPlateCBB connection: the upper-left column
 * and beam connectors, the lower-left brace, and the start of the lower-left column connector.
 * Every member is an auto-implemented get/set property marked [Descriptor], with no logic,
 * validation, unit conversion or cross-checking between values. Whatever a caller assigns is kept
 * exactly as given, whether it is zero, negative, null or inconsistent with a related setting.
 * Nothing in these accessors sets a value from another one, so values that belong together must
 * each be assigned.
 */
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Structural = Bentley.Structural;

namespace CSAConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        #region Upper Left Column Connection

        /// <summary>
        /// Sizes and offsets use Bentley Structural.Units.Quantity, so each value keeps its own
        /// unit. These accessors compare nothing and convert nothing when the value is read or
        /// written.
        /// </summary>
        [Descriptor] public Structural.Units.Quantity ULColCnx_SP_SP_welds_Weld_Size { get; set; }
        [Descriptor] public Structural.Units.Quantity ULColCnx_SP_Eccentricity { get; set; }
        /// <summary>
        /// The weld is stored twice over: as a string in ULColCnx_DW_BP_welds_Weld and as a
        /// Quantity in its _Weld_Size partner. Changing one leaves the other unchanged.
        /// </summary>
        [Descriptor] public string ULColCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor] public Structural.Units.Quantity ULColCnx_DW_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// Angle and Material are free strings, stored without any catalogue lookup or check, so a
        /// misspelt value is kept as it is.
        /// </summary>
        [Descriptor] public string ULColCnx_CA_Angle { get; set; }
        [Descriptor] public string ULColCnx_CA_Material { get; set; }
        /// <summary>
        /// As a bool, LongSideOnSupport reads false until it is assigned.
        /// </summary>
        [Descriptor] public bool ULColCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor] public Structural.Units.Quantity ULColCnx_CA_Eccentricity { get; set; }
        /// <summary>
        /// Until it is set, this ConnectionTypes value holds the enum's zero member.
        /// ULColCnx_CA_WeldedToBeam below is a separate property, so one may change without the
        /// other.
        /// </summary>
        [Descriptor] public ConnectionTypes ULColCnx_CA_WeldedToSupport { get; set; }
        [Descriptor] public Structural.Units.Quantity ULColCnx_CA_Gage { get; set; }

        /// <summary>
        /// The ULColCnx_CA_SP bolt group keeps the bolt string, hole type, slot direction, row and
        /// column counts, both spacings, both edge distances and the weld values as separate
        /// properties. nrow and ncol are plain ints with no lower bound here, so 0 or -1 is stored
        /// as given.
        /// </summary>
        [Descriptor] public string ULColCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes ULColCnx_CA_SP_bolts_bolt_HT { get; set; }
        /// <summary>
        /// Despite its name, VertSlot is typed as SlotDirection rather than bool, and it holds
        /// whichever direction is assigned.
        /// </summary>
        [Descriptor] public SlotDirection ULColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int ULColCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor] public int ULColCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor] public Structural.Units.Quantity ULColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor] public Structural.Units.Quantity ULColCnx_CA_SP_bolts_spaV { get; set; }
        /// <summary>
        /// The Leh and Lev edge distances are independent of spaH and spaV. Changing a spacing
        /// leaves the edge distances unchanged.
        /// </summary>
        [Descriptor] public Structural.Units.Quantity ULColCnx_CA_SP_Leh { get; set; }
        [Descriptor] public Structural.Units.Quantity ULColCnx_CA_SP_Lev { get; set; }
        [Descriptor] public string ULColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor] public Structural.Units.Quantity ULColCnx_CA_SP_welds_Weld_Size { get; set; }
        /// <summary>
        /// WeldedToBeam is the second ConnectionTypes choice for this group and is not tied to
        /// WeldedToSupport.
        /// </summary>
        [Descriptor] public ConnectionTypes ULColCnx_CA_WeldedToBeam { get; set; }

        /// <summary>
        /// The ULColCnx_CA_BP group repeats the SP group's members with the same types. The two
        /// layouts are stored apart, so changing the SP bolts leaves the BP bolts unchanged.
        /// </summary>
        [Descriptor] public string ULColCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes ULColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection ULColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int ULColCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor] public int ULColCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor] public Structural.Units.Quantity ULColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor] public Structural.Units.Quantity ULColCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor] public Structural.Units.Quantity ULColCnx_CA_BP_Leh { get; set; }
        [Descriptor] public Structural.Units.Quantity ULColCnx_CA_BP_Lev { get; set; }
        [Descriptor] public string ULColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor] public Structural.Units.Quantity ULColCnx_CA_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// ULColCnx_CA_SP_L is declared after the BP group but carries the SP prefix. Access is by
        /// name, so where it sits in the file does not matter.
        /// </summary>
        [Descriptor] public Structural.Units.Quantity ULColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// The upper-left beam connector begins here with its GussetConnectorType clip choice.
        /// ULBrace_GussetPlate_sB also sits in this group, although its prefix is ULBrace.
        /// </summary>
        [Descriptor] public GussetConnectorType ULBeamCnx_ClipType { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBrace_GussetPlate_sB { get; set; }
        /// <summary>
        /// The plate thickness tp and the Material string are kept as separate properties. They
        /// have no default value apart from the type's own default.
        /// </summary>
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_SP_tp { get; set; }
        [Descriptor] public string ULBeamCnx_SP_Material { get; set; }

        /// <summary>
        /// The ULBeamCnx_SP_BP bolt block has the same pattern as the column-side blocks: bolt
        /// string, hole type, slot direction, counts and spacings.
        /// </summary>
        [Descriptor] public string ULBeamCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes ULBeamCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection ULBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int ULBeamCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor] public int ULBeamCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_SP_BP_bolts_spaV { get; set; }
        /// <summary>
        /// Here Lev is declared before Leh, the reverse of the other groups. Code reading these
        /// values by name is not affected by the order.
        /// </summary>
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_SP_BP_Lev { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_SP_BP_Leh { get; set; }
        /// <summary>
        /// ULBeamCnx_SP_a is a single Quantity and is stored without any range check.
        /// </summary>
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_SP_a { get; set; }

        /// <summary>
        /// These weld and eccentricity values mirror ULColCnx lines for the beam side but are
        /// separate properties, so the two sides can differ.
        /// </summary>
        [Descriptor] public string ULBeamCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_SP_SP_welds_Weld_Size { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_SP_Eccentricity { get; set; }
        [Descriptor] public string ULBeamCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_DW_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// The ULBeamCnx_CA group copies the ULColCnx_CA member set one-for-one: angle, material,
        /// side flag, eccentricity, welding choices, gage, and SP and BP bolt groups. Editing one
        /// side leaves the other side unchanged.
        /// </summary>
        [Descriptor] public string ULBeamCnx_CA_Angle { get; set; }
        [Descriptor] public string ULBeamCnx_CA_Material { get; set; }
        [Descriptor] public bool ULBeamCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_CA_Eccentricity { get; set; }
        [Descriptor] public ConnectionTypes ULBeamCnx_CA_WeldedToSupport { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_CA_Gage { get; set; }

        [Descriptor] public string ULBeamCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes ULBeamCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection ULBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int ULBeamCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor] public int ULBeamCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_CA_SP_Leh { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_CA_SP_Lev { get; set; }
        [Descriptor] public string ULBeamCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_CA_SP_welds_Weld_Size { get; set; }
        [Descriptor] public ConnectionTypes ULBeamCnx_CA_WeldedToBeam { get; set; }

        [Descriptor] public string ULBeamCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes ULBeamCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection ULBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int ULBeamCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor] public int ULBeamCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_CA_BP_Leh { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_CA_BP_Lev { get; set; }
        [Descriptor] public string ULBeamCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_CA_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// ULBeamCnx_CA_SP_L closes the beam group and, like its column partner, comes after the BP
        /// members.
        /// </summary>
        [Descriptor] public Structural.Units.Quantity ULBeamCnx_CA_SP_L { get; set; }
        #endregion

        #region Lower Left Brace

        /// <summary>
        /// The lower-left brace region starts with gusset plate thickness, material and the two
        /// plate lengths. Each is stored independently, so one length has no bearing on the other.
        /// </summary>
        [Descriptor] public Structural.Units.Quantity LLBrace_GussetPlate_t { get; set; }
        [Descriptor] public string LLBrace_GussetPlate_Material { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_GussetPlate_VerLength { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_GussetPlate_HorLength { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_s { get; set; }
        /// <summary>
        /// This property uses a long spelled-out name rather than the LLBrace_ prefix, and callers
        /// must use that exact name.
        /// </summary>
        [Descriptor] public Structural.Units.Quantity LowerLeftBraceDirectlyBoltedEndPlateBraceSetback { get; set; }
        /// <summary>
        /// LLBrace_WithAngles and LLBrace_WithPlates are independent bools. Both can be true or
        /// both false, because nothing here makes them exclusive.
        /// </summary>
        [Descriptor] public bool LLBrace_WithAngles { get; set; }
        [Descriptor] public bool LLBrace_WithPlates { get; set; }
        
        /// <summary>
        /// The LLBrace_DC block holds the welded or bolted choice, the hollow-section end type and
        /// the end tee settings. Each enum defaults to its zero member until it is set.
        /// </summary>
        [Descriptor] public ConnectionTypes LLBrace_DC_Welded { get; set; }
        [Descriptor] public HollowSectionEndConnectionType LLBrace_DC_EndConnectionType { get; set; }
        [Descriptor] public EndTeeConnectorType LLBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor] public string LLBrace_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor] public string LLBrace_DC_EndTeeSection { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_EndFlangePlateThickness { get; set; }

        /// <summary>
        /// End plate material and thickness are stored apart from the end tee and flange plate
        /// thicknesses above.
        /// </summary>
        [Descriptor] public string LLBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_EndPlateThickness { get; set; }

        [Descriptor] public string LLBrace_DC_CoverPlatesMaterial { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_CoverPlatesThickness { get; set; }
        /// <summary>
        /// The cover plate hole type and slot direction use longer names without underscores,
        /// unlike the LLBrace_DC_Bolts hole settings further down.
        /// </summary>
        [Descriptor] public HoleTypes LLBraceDirectlyBoltedCoverPlatesHoleType { get; set; }
        [Descriptor] public SlotDirection LLDirectlyBoltedCoverPlatesSlotDirection { get; set; }
        [Descriptor] public string LLBrace_DC_EndWeld { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_EndWeldSize { get; set; }
        /// <summary>
        /// WeldTypeDraw is a separate enum from ConnectionTypes and holds the drawn weld type
        /// independently of LLBrace_DC_EndWeld.
        /// </summary>
        [Descriptor] public WeldTypeDraw LLBrace_DC_EndWeldType { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_EndTeeStemFlangeWeldSize { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_EndPlateBraceWeldClearance { get; set; }
        /// <summary>
        /// LLWeldReturn is a plain bool and reads false until it is assigned.
        /// </summary>
        [Descriptor] public bool LLWeldReturn { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [Descriptor] public string LLBrace_DC_Bolts_bolt { get; set; }
        [Descriptor] public HoleTypes LLBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LLBrace_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Gusset-side hole type and slot direction are kept separately from the brace-side
        /// LLBrace_DC_Bolts_bolt_HT and VertSlot, so the two sides can hold different values.
        /// </summary>
        [Descriptor] public HoleTypes LLGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LLGusset_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Here ncol is declared before nrow. Both are unbounded ints.
        /// </summary>
        [Descriptor] public int LLBrace_DC_Bolts_ncol { get; set; }
        [Descriptor] public int LLBrace_DC_Bolts_nrow { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_Bolts_spaH { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_Bolts_spaV { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_Leh { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_Lev { get; set; }

        /// <summary>
        /// The tie rod settings (plate material, thickness, setback, weld string, size, length and
        /// clearance) are all independent properties.
        /// </summary>
        [Descriptor] public string LLBrace_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_TieRod_PlateThickness { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_TieRod_Setback { get; set; }
        [Descriptor] public string LLBrace_DC_TieRod_Weld { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_TieRod_WeldSize { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_TieRod_WeldLength { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_TieRod_WeldClearance { get; set; }
        /// <summary>
        /// The flattened end clearance and the Toe_L and Heel_L lengths are each single Quantity
        /// values with no relation enforced between them.
        /// </summary>
        [Descriptor] public Structural.Units.Quantity LLBrace_FlattenedEndClearance { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_Toe_L { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_Heel_L { get; set; }

        /// <summary>
        /// LLBrace_DC_s is separate from LLBrace_s above, so the two values can differ.
        /// </summary>
        [Descriptor] public string LLBrace_DC_Weld { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_Weld_Size { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_DC_s { get; set; }

        /// <summary>
        /// The claw group stores only a row count, nrow, alongside the Gage, unlike the groups
        /// above that also hold a column count.
        /// </summary>
        [Descriptor] public string LLBrace_Claw_Angle { get; set; }
        [Descriptor] public string LLBrace_Claw_Material { get; set; }
        /// <summary>
        /// LLBrace_Claw_LSOGus is a bool and defaults to false.
        /// </summary>
        [Descriptor] public bool LLBrace_Claw_LSOGus { get; set; }

        [Descriptor] public string LLBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor] public int LLBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_Claw_Gage { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor] public HoleTypes LLBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LLBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_Claw_Leh { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_Claw_Lev { get; set; }
        /// <summary>
        /// The claw eccentricity is stored on its own and is not derived from the gage or the edge
        /// distances.
        /// </summary>
        [Descriptor] public Structural.Units.Quantity LLBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// The splice group holds material, bolt string, counts, spacings, edge distances,
        /// thickness t, hole settings and eccentricity.
        /// </summary>
        [Descriptor] public string LLBrace_Splice_Material { get; set; }
        [Descriptor] public string LLBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor] public int LLBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor] public int LLBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_Splice_Leh { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_Splice_Lev { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_Splice_t { get; set; }
        [Descriptor] public HoleTypes LLBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LLBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// LLBrace_Splice_Double is a plain bool, and nothing here changes the other splice values
        /// when it is toggled.
        /// </summary>
        [Descriptor] public bool LLBrace_Splice_Double { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_Splice_Ecc { get; set; }
        #endregion

        #region Lower Left Column Connection

        /// <summary>
        /// The lower-left column connector begins with its own clip type. LLBrace_GussetPlate_sC is
        /// a separate Quantity from ULBrace_GussetPlate_sB.
        /// </summary>
        [Descriptor] public GussetConnectorType LLColCnx_ClipType { get; set; }
        [Descriptor] public Structural.Units.Quantity LLBrace_GussetPlate_sC { get; set; }
        [Descriptor] public Structural.Units.Quantity LLColCnx_SP_tp { get; set; }
        [Descriptor] public string LLColCnx_SP_Material { get; set; }

        /// <summary>
        /// This bolt block keeps the same member pattern and types as ULBeamCnx_SP_BP, up to and
        /// including Lev.
        /// </summary>
        [Descriptor] public string LLColCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes LLColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LLColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LLColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor] public int LLColCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor] public Structural.Units.Quantity LLColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor] public Structural.Units.Quantity LLColCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor] public Structural.Units.Quantity LLColCnx_SP_BP_Lev { get; set; }
        #endregion
    }
}
