/*
 * Holds a large set of public read-write settings on GPlateCBB, each an auto-implemented property
 * tagged with the Descriptor attribute. The values are plain data: int counts, bool flags, string
 * identifiers, enum choices and Bentley Quantity measures. No member here computes, validates or
 * links values. Each setter stores exactly what it is given and each getter returns it unchanged,
 * so ranges, required combinations and unit sense must be enforced by the code that reads them.
 * The members group by name prefix, chiefly LColCnx_, LeftColumn, URBrace_ and URColCnx_, and
 * within a group the bolt, hole, spacing, edge and weld settings repeat the same shape.
 */
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        /// <summary>
        /// An auto-implemented int with no setter logic: it starts at 0 and accepts zero or
        /// negative values without complaint, so a row count of -1 is stored as -1 and read back as
        /// -1.
        /// </summary>
        [Descriptor]
        public int RightColumnOuterBottomBoltRow { get; set; }

        /// <summary>
        /// Spacing and flange distance are separate Quantity members from the row count above.
        /// Setting one never updates the others, so a caller that changes the row count must also
        /// set these if they are meant to change with it.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity RightColumnOuterBottomBoltSpaV { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity RightColumnOuterBottomBeamFlangeDistance { get; set; }

        /// <summary>
        /// An enum-typed auto-property defaults to the 0 value of GussetConnectorType. C# does not
        /// range-check enum assignments, so an integer cast to this type outside the declared
        /// members is also stored as is.
        /// </summary>
        [Descriptor]
        public GussetConnectorType LColCnx_ClipType { get; set; }

        /// <summary>
        /// Declared among the LColCnx_ members despite its LeftBeam prefix. Declaration order has
        /// no effect on how these properties behave, and reflection does not promise to return
        /// properties in source order, so nothing should rely on this position.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftBeam_s { get; set; }

        /// <summary>
        /// String members start as null, not empty. A reader that calls string methods on an unset
        /// value gets a NullReferenceException, while an empty string assigned here is kept as
        /// empty.
        /// </summary>
        [Descriptor]
        public string LColCnx_CA_Angle { get; set; }

        [Descriptor]
        public string LColCnx_CA_Material { get; set; }

        /// <summary>
        /// Starts false until set, and it is the only bool among the LColCnx_ members.
        /// </summary>
        [Descriptor]
        public bool LColCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_CA_Eccentricity { get; set; }

        [Descriptor]
        public ConnectionTypes LColCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_CA_Gage { get; set; }

        /// <summary>
        /// The bolt is held only as a string, so this class never checks that the text names
        /// anything. The hole type and slot direction that follow are independent setters, with no
        /// link to the bolt string or to each other.
        /// </summary>
        [Descriptor]
        public string LColCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LColCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Row and column counts are stored separately. With nrow = 3 and ncol = 2, a product such
        /// as 6 must be worked out by the reader, because no member here computes it.
        /// </summary>
        [Descriptor]
        public int LColCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int LColCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_CA_SP_bolts_spaH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_CA_SP_bolts_spaV { get; set; }

        /// <summary>
        /// Leh and Lev are separate Quantity values, and nothing here compares them with the
        /// spacings above or with each other.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_CA_SP_Leh { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public string LColCnx_CA_SP_welds_Weld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_CA_SP_welds_Weld_Size { get; set; }

        /// <summary>
        /// Uses the same ConnectionTypes enum as LColCnx_CA_WeldedToSupport but is a separate
        /// member. The two can hold different values, and each defaults on its own to the enum's 0
        /// value.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LColCnx_CA_WeldedToBeam { get; set; }

        /// <summary>
        /// The BP set repeats the SP set's shape member for member: bolt, hole type, slot, rows,
        /// columns, both spacings, both edge distances, weld and weld size. Setting one set never
        /// copies values into the other.
        /// </summary>
        [Descriptor]
        public string LColCnx_CA_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LColCnx_CA_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LColCnx_CA_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int LColCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_CA_BP_Leh { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public string LColCnx_CA_BP_welds_Weld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_CA_BP_welds_Weld_Size { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// The LColCnx_SP_ members form a second bolt-and-weld set beside the LColCnx_CA_ ones.
        /// Both sets stay present on the object whatever LColCnx_ClipType holds, since no member
        /// here clears or hides either set based on that enum.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_SP_tp { get; set; }

        [Descriptor]
        public string LColCnx_SP_Material { get; set; }

        [Descriptor]
        public string LColCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LColCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LColCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int LColCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_SP_BP_bolts_spaV { get; set; }

        /// <summary>
        /// Here Lev is declared before Leh, the reverse of the CA sets; the order makes no
        /// difference to how the values are stored.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_SP_a { get; set; }

        [Descriptor]
        public string LColCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_SP_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LColCnx_SP_Eccentricity { get; set; }

        /// <summary>
        /// The left column end plate settings are flat properties without the LColCnx_ prefix.
        /// Plate type, material and thickness are stored independently of one another.
        /// </summary>
        [Descriptor]
        public ExtendedPlateConfiguration LeftColumnBEPlateType { get; set; }

        [Descriptor]
        public string LeftColumnEndplateMaterial { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnTp { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnFlushExtensionDistance { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnBottomFlushExtensionDistance { get; set; }

        /// <summary>
        /// Each flange weld is held as three members: a WeldTypeDraw choice, a weld string and a
        /// Quantity size. Nothing here keeps them consistent, so changing one weld means setting
        /// all three.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw LeftColumnBeamTopFlangeWeldType { get; set; }

        [Descriptor]
        public string LeftColumnBeamTopFlangeWeld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnBeamTopFlangeWeldSize { get; set; }

        [Descriptor]
        public WeldTypeDraw LeftColumnBeamBottomFlangeWeldType { get; set; }

        [Descriptor]
        public string LeftColumnBeamBottomFlangeWeld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnBeamBottomFlangeWeldSize { get; set; }

        [Descriptor]
        public string LeftColumnWebShearWeld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnWebShearWeldSize { get; set; }

        /// <summary>
        /// A single bolt string sits alongside two separate hole-type and slot-direction pairs, one
        /// pair named for the column plate and one for the end plate.
        /// </summary>
        [Descriptor]
        public string LeftColumnBolt { get; set; }

        [Descriptor]
        public HoleTypes LeftColumnColumnPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection LeftColumnColumnPlateBoltsBoltVertSlot { get; set; }

        [Descriptor]
        public HoleTypes LeftColumnEndPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection LeftColumnEndPlateBoltsBoltVertSlot { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnSpaH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnLev { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnLeh { get; set; }

        /// <summary>
        /// Each of the four left column bolt-row blocks holds an int count and two Quantity values.
        /// The inner blocks list the flange distance before the spacing and the outer blocks the
        /// other way round, which is only a naming order. A zero count alongside a nonzero spacing
        /// is accepted.
        /// </summary>
        [Descriptor]
        public int LeftColumnOuterTopBoltRow { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnOuterTopBoltSpaV { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnOuterTopBoltBeamFlangeDistance { get; set; }

        [Descriptor]
        public int LeftColumnInnerTopBoltRow { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnInnerTopBoltBeamFlangeDistance { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnInnerTopBoltSpaV { get; set; }

        [Descriptor]
        public int LeftColumnInnerBottomBoltRow { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnInnerBottomBoltBeamFlangeDistance { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnInnerBottomBoltSpaV { get; set; }

        [Descriptor]
        public int LeftColumnOuterBottomBoltRow { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnOuterBottomBoltSpaV { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftColumnOuterBottomBeamFlangeDistance { get; set; }

        /// <summary>
        /// From here on, members take the URBrace_ prefix. Gusset plate thickness, material and
        /// both lengths are separate values with no cross-check between them.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_GussetPlate_t { get; set; }

        [Descriptor]
        public string URBrace_GussetPlate_Material { get; set; }


        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_GussetPlate_VerLength { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_GussetPlate_HorLength { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_s { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity UpperRightBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        /// <summary>
        /// URBrace_WithAngles and URBrace_WithPlates are independent bools, so all four true/false
        /// combinations can be stored, including both true.
        /// </summary>
        [Descriptor]
        public bool URBrace_WithAngles { get; set; }

        [Descriptor]
        public bool URBrace_WithPlates { get; set; }

        [Descriptor]
        public ConnectionTypes URBrace_DC_Welded { get; set; }

        /// <summary>
        /// Several enum choices follow, HollowSectionEndConnectionType and EndTeeConnectorType
        /// among them. The sizes and materials named for each choice stay on the object side by
        /// side, and none is reset when a choice changes.
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType URBrace_DC_EndConnectionType { get; set; }

        [Descriptor]
        public EndTeeConnectorType URBrace_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string URBrace_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string URBrace_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public string URBrace_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_EndPlateThickness { get; set; }

        [Descriptor]
        public string URBrace_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_CoverPlatesThickness { get; set; }

        /// <summary>
        /// These two properties break the URBrace_DC_ naming pattern, as do URWeldReturn and
        /// URBraceDirectlyBoltedEndPlateSlottedWeldLength below, so a search by that prefix misses
        /// them.
        /// </summary>
        [Descriptor]
        public HoleTypes URBraceDirectlyBoltedCoverPlatesHoleType { get; set; }

        [Descriptor]
        public SlotDirection URDirectlyBoltedCoverPlatesSlotDirection { get; set; }

        [Descriptor]
        public string URBrace_DC_EndWeld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_EndWeldSize { get; set; }

        [Descriptor]
        public WeldTypeDraw URBrace_DC_EndWeldType { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_EndTeeStemFlangeWeldSize { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_EndPlateBraceWeldClearance { get; set; }

        [Descriptor]
        public bool URWeldReturn { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [Descriptor]
        public string URBrace_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Only the hole type and slot direction carry the URGusset_ prefix; no URGusset_ bolt
        /// string is declared.
        /// </summary>
        [Descriptor]
        public HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Here ncol is declared before nrow, the reverse of the LColCnx_ order, and both default
        /// to 0.
        /// </summary>
        [Descriptor]
        public int URBrace_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int URBrace_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_Leh { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_Lev { get; set; }

        [Descriptor]
        public string URBrace_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string URBrace_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_WeldSize { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_WeldClearance { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_FlattenedEndClearance { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_Toe_L { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_Heel_L { get; set; }

        [Descriptor]
        public string URBrace_DC_Weld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_Weld_Size { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_s { get; set; }

        /// <summary>
        /// The claw set has a row count but no column count, and its gage and spacing are Quantity
        /// values. An nrow of 0 is accepted like any other int.
        /// </summary>
        [Descriptor]
        public string URBrace_Claw_Angle { get; set; }

        [Descriptor]
        public string URBrace_Claw_Material { get; set; }

        [Descriptor]
        public bool URBrace_Claw_LSOGus { get; set; }

        [Descriptor]
        public string URBrace_Claw_Bolts_bolt { get; set; }

        [Descriptor]
        public int URBrace_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Claw_Gage { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Claw_Bolts_spaV { get; set; }

        [Descriptor]
        public HoleTypes URBrace_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Claw_Leh { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Claw_Lev { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// The splice set carries both counts, its own thickness and hole settings, and the
        /// URBrace_Splice_Double flag, which defaults to false.
        /// </summary>
        [Descriptor]
        public string URBrace_Splice_Material { get; set; }

        [Descriptor]
        public string URBrace_Splice_Bolts_bolt { get; set; }

        [Descriptor]
        public int URBrace_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public int URBrace_Splice_Bolts_nrow { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Splice_Bolts_spaH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Splice_Bolts_spaV { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Splice_Leh { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Splice_Lev { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Splice_t { get; set; }

        [Descriptor]
        public HoleTypes URBrace_Splice_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public bool URBrace_Splice_Double { get; set; }


        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// URColCnx_ClipType opens the column connector members named with URColCnx_, matching
        /// LColCnx_ClipType in type. URBrace_GussetPlate_sC is declared among them even though its
        /// prefix is URBrace_.
        /// </summary>
        [Descriptor]
        public GussetConnectorType URColCnx_ClipType { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_GussetPlate_sC { get; set; }

        /// <summary>
        /// The URColCnx_SP_ set matches LColCnx_SP_ member for member, except that it declares no
        /// eccentricity counterpart. Each side holds its own values, and nothing copies between the
        /// left and right sets.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_SP_tp { get; set; }

        [Descriptor]
        public string URColCnx_SP_Material { get; set; }

        [Descriptor]
        public string URColCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URColCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int URColCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int URColCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_SP_a { get; set; }

        /// <summary>
        /// The weld string and weld size are separate members, so setting the size leaves the
        /// string null unless the string is set too.
        /// </summary>
        [Descriptor]
        public string URColCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_SP_SP_welds_Weld_Size { get; set; }

    }
}
