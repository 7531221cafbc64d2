/*
 * Holds input values for a steel connection model as public auto-properties, each marked with the
 * Descriptor attribute. The properties fall into groups by name prefix: URColCnx_, URBeamCnx_ and
 * URBrace_, then ULBrace_, ULGusset_ and ULColCnx_. None of them has any logic, so no validation,
 * range check or link between related values happens here. A value reads back exactly as it was
 * set, whether it is null, zero, negative or inconsistent with the properties next to it. Any
 * checking has to happen in whatever code reads these values.
 */
using SteelFrameConnectionElements;
using SteelConnectionElements;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// The URColCnx_ properties start here. Many of them follow a fixed pattern of suffixes, so
        /// a change to one pattern usually needs the same change in the groups that repeat it.
        /// </summary>
        [Descriptor] public Quantity URColCnx_SP_Eccentricity { get; set; }
        /// <summary>
        /// Each weld here is a string name paired with a separate Quantity size. Nothing ties the
        /// two together, so either one can be set without the other, and the string stays null
        /// until it is assigned.
        /// </summary>
        [Descriptor] public string URColCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor] public Quantity URColCnx_DW_BP_welds_Weld_Size { get; set; }
        [Descriptor] public string URColCnx_CA_Angle { get; set; }
        [Descriptor] public string URColCnx_CA_Material { get; set; }
        [Descriptor] public bool URColCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor] public Quantity URColCnx_CA_Eccentricity { get; set; }
        /// <summary>
        /// This is an enum-typed property, so until it is set it holds the enum's zero value, not a
        /// chosen option.
        /// </summary>
        [Descriptor] public ConnectionTypes URColCnx_CA_WeldedToSupport { get; set; }

        /// <summary>
        /// The block below describes one bolt group through separate values: a bolt string, a hole
        /// type, a slot direction, nrow and ncol counts, spaH and spaV spacings, and Leh and Lev
        /// distances. The int counts default to 0, and zero or negative counts are stored
        /// unchanged.
        /// </summary>
        [Descriptor] public Quantity URColCnx_CA_Gage { get; set; }
        [Descriptor] public string URColCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes URColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection URColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int URColCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor] public int URColCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor] public Quantity URColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor] public Quantity URColCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor] public Quantity URColCnx_CA_SP_Leh { get; set; }
        [Descriptor] public Quantity URColCnx_CA_SP_Lev { get; set; }
        [Descriptor] public string URColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor] public Quantity URColCnx_CA_SP_welds_Weld_Size { get; set; }
        /// <summary>
        /// The BP bolt group below repeats the SP set of suffixes under a different infix. Keep the
        /// two sets parallel when adding or renaming a field.
        /// </summary>
        [Descriptor] public ConnectionTypes URColCnx_CA_WeldedToBeam { get; set; }
        [Descriptor] public string URColCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes URColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection URColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int URColCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor] public int URColCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor] public Quantity URColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity URColCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor] public Quantity URColCnx_CA_BP_Leh { get; set; }
        [Descriptor] public Quantity URColCnx_CA_BP_Lev { get; set; }
        [Descriptor] public string URColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor] public Quantity URColCnx_CA_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// URColCnx_CA_SP_L sits after the BP block rather than beside the other CA_SP values.
        /// Group membership comes from the name, not from where the property is declared.
        /// </summary>
        [Descriptor] public Quantity URColCnx_CA_SP_L { get; set; }
        /// <summary>
        /// The URBeamCnx_ group starts here, with a GussetConnectorType value. Its CA_ fields below
        /// mirror the URColCnx_CA_ set one for one, so a change to one set usually needs a matching
        /// change to the other.
        /// </summary>
        [Descriptor] public GussetConnectorType URBeamCnx_ClipType { get; set; }
        /// <summary>
        /// This property carries the URBrace_ prefix but is declared in the middle of the
        /// URBeamCnx_ properties.
        /// </summary>
        [Descriptor] public Quantity URBrace_GussetPlate_sB { get; set; }
        /// <summary>
        /// This SP set adds a thickness, a material string and an a value before the same BP bolt
        /// pattern used elsewhere. Here Lev is declared before Leh, which is the reverse of the CA
        /// blocks.
        /// </summary>
        [Descriptor] public Quantity URBeamCnx_SP_tp { get; set; }
        [Descriptor] public string URBeamCnx_SP_Material { get; set; }
        [Descriptor] public string URBeamCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes URBeamCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection URBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int URBeamCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor] public int URBeamCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor] public Quantity URBeamCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity URBeamCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor] public Quantity URBeamCnx_SP_BP_Lev { get; set; }
        [Descriptor] public Quantity URBeamCnx_SP_BP_Leh { get; set; }
        /// <summary>
        /// URBeamCnx_SP_SP_welds_Weld keeps a doubled SP infix, so a search for a single "SP_welds"
        /// also finds it.
        /// </summary>
        [Descriptor] public Quantity URBeamCnx_SP_a { get; set; }
        [Descriptor] public string URBeamCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor] public Quantity URBeamCnx_SP_SP_welds_Weld_Size { get; set; }
        [Descriptor] public Quantity URBeamCnx_SP_Eccentricity { get; set; }
        [Descriptor] public string URBeamCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor] public Quantity URBeamCnx_DW_BP_welds_Weld_Size { get; set; }
        [Descriptor] public string URBeamCnx_CA_Angle { get; set; }
        [Descriptor] public string URBeamCnx_CA_Material { get; set; }
        [Descriptor] public bool URBeamCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_Eccentricity { get; set; }
        [Descriptor] public ConnectionTypes URBeamCnx_CA_WeldedToSupport { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_Gage { get; set; }
        [Descriptor] public string URBeamCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes URBeamCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection URBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int URBeamCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor] public int URBeamCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_SP_Leh { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_SP_Lev { get; set; }
        [Descriptor] public string URBeamCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_SP_welds_Weld_Size { get; set; }
        /// <summary>
        /// This is a second ConnectionTypes value for the same CA. It is independent of
        /// URBeamCnx_CA_WeldedToSupport, and no rule here links the two.
        /// </summary>
        [Descriptor] public ConnectionTypes URBeamCnx_CA_WeldedToBeam { get; set; }
        [Descriptor] public string URBeamCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes URBeamCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection URBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int URBeamCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor] public int URBeamCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_BP_Leh { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_BP_Lev { get; set; }
        [Descriptor] public string URBeamCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_BP_welds_Weld_Size { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_SP_L { get; set; }
        /// <summary>
        /// The ULBrace_ properties start here, beginning with the gusset plate thickness, material
        /// and two lengths.
        /// </summary>
        [Descriptor] public Quantity ULBrace_GussetPlate_t { get; set; }
        [Descriptor] public string ULBrace_GussetPlate_Material { get; set; }
        [Descriptor] public Quantity ULBrace_GussetPlate_VerLength { get; set; }
        [Descriptor] public Quantity ULBrace_GussetPlate_HorLength { get; set; }
        [Descriptor] public Quantity ULBrace_s { get; set; }
        /// <summary>
        /// This member does not follow the ULBrace_ prefix style, so a search or a mapping keyed on
        /// that prefix will miss it.
        /// </summary>
        [Descriptor] public Quantity UpperLeftBraceDirectlyBoltedEndPlateBraceSetback { get; set; }
        /// <summary>
        /// These are two independent bools. Nothing in this class prevents both from being true, or
        /// both false, at the same time.
        /// </summary>
        [Descriptor] public bool ULBrace_WithAngles { get; set; }
        [Descriptor] public bool ULBrace_WithPlates { get; set; }
        /// <summary>
        /// The ULBrace_DC_ set starts here. It covers end tees, end plates, cover plates, welds,
        /// bolts and tie rods together in one flat list, so the properties for several alternative
        /// details all sit side by side.
        /// </summary>
        [Descriptor] public ConnectionTypes ULBrace_DC_Welded { get; set; }
        [Descriptor] public HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }
        [Descriptor] public EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor] public string ULBrace_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor] public string ULBrace_DC_EndTeeSection { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndFlangePlateThickness { get; set; }
        [Descriptor] public string ULBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndPlateThickness { get; set; }
        [Descriptor] public string ULBrace_DC_CoverPlatesMaterial { get; set; }
        [Descriptor] public Quantity ULBrace_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor] public Quantity ULBrace_DC_CoverPlatesThickness { get; set; }
        /// <summary>
        /// These two properties belong with the cover plates but are named without the ULBrace_DC_
        /// prefix. The second one also drops "Brace".
        /// </summary>
        [Descriptor] public HoleTypes ULBraceDirectlyBoltedCoverPlatesHoleType { get; set; }
        [Descriptor] public SlotDirection ULDirectlyBoltedCoverPlatesSlotDirection { get; set; }
        [Descriptor] public string ULBrace_DC_EndWeld { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndWeldSize { get; set; }
        /// <summary>
        /// The end weld is described by three values: a name string, a Quantity size and a
        /// WeldTypeDraw value. Each can be set on its own.
        /// </summary>
        [Descriptor] public WeldTypeDraw ULBrace_DC_EndWeldType { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndTeeStemFlangeWeldSize { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndPlateBraceWeldClearance { get; set; }
        /// <summary>
        /// ULWeldReturn is a bare bool. Like the other bools here it defaults to false when not
        /// assigned.
        /// </summary>
        [Descriptor] public bool ULWeldReturn { get; set; }
        [Descriptor] public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        [Descriptor] public string ULBrace_DC_Bolts_bolt { get; set; }
        [Descriptor] public HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// These hole and slot values use the ULGusset_ prefix. They sit next to the matching
        /// ULBrace_DC_ bolt values and are stored separately from them.
        /// </summary>
        [Descriptor] public HoleTypes ULGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection ULGusset_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Here ncol is declared before nrow, which is the reverse of the UR blocks. Match by name,
        /// not by position, when mapping these values.
        /// </summary>
        [Descriptor] public int ULBrace_DC_Bolts_ncol { get; set; }
        [Descriptor] public int ULBrace_DC_Bolts_nrow { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Bolts_spaH { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Bolts_spaV { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Leh { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Lev { get; set; }
        /// <summary>
        /// The TieRod values below form their own subset of plate, setback and weld settings,
        /// separate from the end weld values above.
        /// </summary>
        [Descriptor] public string ULBrace_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor] public Quantity ULBrace_DC_TieRod_PlateThickness { get; set; }
        [Descriptor] public Quantity ULBrace_DC_TieRod_Setback { get; set; }
        [Descriptor] public string ULBrace_DC_TieRod_Weld { get; set; }
        [Descriptor] public Quantity ULBrace_DC_TieRod_WeldSize { get; set; }
        [Descriptor] public Quantity ULBrace_DC_TieRod_WeldLength { get; set; }
        [Descriptor] public Quantity ULBrace_DC_TieRod_WeldClearance { get; set; }
        [Descriptor] public Quantity ULBrace_FlattenedEndClearance { get; set; }
        /// <summary>
        /// Toe_L and Heel_L are two separate lengths with no check between them. The weld name and
        /// size that follow are a separate pair from the end weld and the tie-rod weld.
        /// </summary>
        [Descriptor] public Quantity ULBrace_DC_Toe_L { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Heel_L { get; set; }
        [Descriptor] public string ULBrace_DC_Weld { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Weld_Size { get; set; }
        [Descriptor] public Quantity ULBrace_DC_s { get; set; }
        /// <summary>
        /// The Claw bolt set has an nrow count and only a spaV spacing, with no ncol or spaH.
        /// Unlike the other bolt sets it is not a two-way grid.
        /// </summary>
        [Descriptor] public string ULBrace_Claw_Angle { get; set; }
        [Descriptor] public string ULBrace_Claw_Material { get; set; }
        /// <summary>
        /// ULBrace_Claw_LSOGus is kept as the name stands; it is a bool that defaults to false.
        /// </summary>
        [Descriptor] public bool ULBrace_Claw_LSOGus { get; set; }
        [Descriptor] public string ULBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor] public int ULBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Gage { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor] public HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Leh { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Lev { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Ecc { get; set; }
        /// <summary>
        /// The Splice set repeats the full bolt grid pattern and adds a thickness, a Double flag
        /// and an Ecc value.
        /// </summary>
        [Descriptor] public string ULBrace_Splice_Material { get; set; }
        [Descriptor] public string ULBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor] public int ULBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor] public int ULBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Leh { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Lev { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_t { get; set; }
        [Descriptor] public HoleTypes ULBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection ULBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        [Descriptor] public bool ULBrace_Splice_Double { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Ecc { get; set; }
        /// <summary>
        /// The ULColCnx_ group starts here with its own GussetConnectorType. Its SP fields follow
        /// the same order as the URBeamCnx_SP_ fields above.
        /// </summary>
        [Descriptor] public GussetConnectorType ULColCnx_ClipType { get; set; }
        /// <summary>
        /// This gusset value carries the ULBrace_ prefix but sits inside the ULColCnx_ group, in
        /// the same way URBrace_GussetPlate_sB sits among the URBeamCnx_ properties.
        /// </summary>
        [Descriptor] public Quantity ULBrace_GussetPlate_sC { get; set; }
        [Descriptor] public Quantity ULColCnx_SP_tp { get; set; }
        [Descriptor] public string ULColCnx_SP_Material { get; set; }
        [Descriptor] public string ULColCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes ULColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection ULColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int ULColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor] public int ULColCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor] public Quantity ULColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity ULColCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor] public Quantity ULColCnx_SP_BP_Lev { get; set; }
        [Descriptor] public Quantity ULColCnx_SP_BP_Leh { get; set; }
        [Descriptor] public Quantity ULColCnx_SP_a { get; set; }
        /// <summary>
        /// As in the URBeamCnx_ group, the weld name here has a doubled SP infix, and it is a
        /// string that stays null until it is set.
        /// </summary>
        [Descriptor] public string ULColCnx_SP_SP_welds_Weld { get; set; }
    }
}
