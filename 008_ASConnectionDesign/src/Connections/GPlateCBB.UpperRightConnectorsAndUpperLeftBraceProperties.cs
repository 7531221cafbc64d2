/*
 * Holds input values for one GPlateCBB connection, in three prefix groups: URColCnx, URBeamCnx
 * (with URBrace_GussetPlate_sB) and ULBrace (with DC, Claw and Splice subgroups). Every member is
 * a public read-write auto-property tagged with the Descriptor attribute, with no body,
 * initializer or check on set, so an assigned value is stored as given. The groups repeat one
 * pattern: bolt string, hole type, slot direction, nrow and ncol, spaH and spaV, Leh and Lev, and
 * a weld string with a weld size. No member reads another, so they can be assigned in any order.
 */
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using Bentley.Structural.Units;

namespace ASConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB, ConnectionDesignFramework.Framework.IConnection
    {
        //Column Connection properties
        [Descriptor] public SteelFrameConnectionElements.HoleTypes URColCnx_SP_BP_bolts_bolt_HT { get; set; }
        /// <summary>
        /// The hole type above and this slot direction are separate properties of two different
        /// enum types; setting either leaves the other as it was, so both must be set to describe
        /// these holes.
        /// </summary>
        [Descriptor] public SteelFrameConnectionElements.SlotDirection URColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Plain int counts with no range check: zero or a negative value is stored as given, and
        /// nothing here relates nrow and ncol to the spacing values below.
        /// </summary>
        [Descriptor] public int URColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor] public int URColCnx_SP_BP_bolts_ncol { get; set; }
        /// <summary>
        /// spaH and spaV are independent Quantity values; with one row or one column the matching
        /// spacing can still be set, and nothing here clears or ignores it.
        /// </summary>
        [Descriptor] public Quantity URColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity URColCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor] public Quantity URColCnx_SP_BP_Lev { get; set; }
        [Descriptor] public Quantity URColCnx_SP_BP_Leh { get; set; }
        [Descriptor] public Quantity URColCnx_SP_a { get; set; }
        /// <summary>
        /// The weld is held as a string name and its size as a separate Quantity on the next line;
        /// nothing here checks that the name is non-empty or that the two agree.
        /// </summary>
        [Descriptor] public string URColCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor] public Quantity URColCnx_SP_SP_welds_Weld_Size { get; set; }
        /// <summary>
        /// URColCnx_SP_Eccentricity and URColCnx_CA_Eccentricity are distinct members, so the SP
        /// and CA variants each keep their own value.
        /// </summary>
        [Descriptor] public Quantity URColCnx_SP_Eccentricity { get; set; }
        [Descriptor] public string URColCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor] public Quantity URColCnx_DW_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// The angle is carried as a string rather than a typed section, so any name is accepted
        /// here without lookup.
        /// </summary>
        [Descriptor] public string URColCnx_CA_Angle { get; set; }
        [Descriptor] public string URColCnx_CA_Material { get; set; }
        [Descriptor] public bool URColCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor] public Quantity URColCnx_CA_Eccentricity { get; set; }
        /// <summary>
        /// Declared as the ConnectionTypes enum rather than a bool, like URColCnx_CA_WeldedToBeam
        /// further down; the two are set independently.
        /// </summary>
        [Descriptor] public SteelFrameConnectionElements.ConnectionTypes URColCnx_CA_WeldedToSupport { get; set; }
        [Descriptor] public Quantity URColCnx_CA_Gage { get; set; }
        /// <summary>
        /// This CA_SP bolt group and the CA_BP group starting at URColCnx_CA_BP_bolts_bolt share
        /// the same member-by-member layout: bolt, hole type, slot direction, nrow, ncol, spaH,
        /// spaV, Leh, Lev, weld and weld size.
        /// </summary>
        [Descriptor] public string URColCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor] public SteelFrameConnectionElements.HoleTypes URColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor] public SteelFrameConnectionElements.SlotDirection URColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int URColCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor] public int URColCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor] public Quantity URColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor] public Quantity URColCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor] public Quantity URColCnx_CA_SP_Leh { get; set; }
        [Descriptor] public Quantity URColCnx_CA_SP_Lev { get; set; }
        [Descriptor] public string URColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor] public Quantity URColCnx_CA_SP_welds_Weld_Size { get; set; }
        [Descriptor] public SteelFrameConnectionElements.ConnectionTypes URColCnx_CA_WeldedToBeam { get; set; }
        [Descriptor] public string URColCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor] public SteelFrameConnectionElements.HoleTypes URColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SteelFrameConnectionElements.SlotDirection URColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int URColCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor] public int URColCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor] public Quantity URColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity URColCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor] public Quantity URColCnx_CA_BP_Leh { get; set; }
        [Descriptor] public Quantity URColCnx_CA_BP_Lev { get; set; }
        [Descriptor] public string URColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor] public Quantity URColCnx_CA_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// URColCnx_CA_SP_L follows the CA_BP welds instead of the other CA_SP members; where it is
        /// declared has no effect on the value it stores.
        /// </summary>
        [Descriptor] public Quantity URColCnx_CA_SP_L { get; set; }

        //Beam Connection properties
        [Descriptor] public SteelFrameConnectionElements.GussetConnectorType URBeamCnx_ClipType { get; set; }
        /// <summary>
        /// Although listed under the beam heading, this member carries the URBrace prefix; it is an
        /// ordinary property like its neighbours, and nothing ties it to the URBeamCnx values.
        /// </summary>
        [Descriptor] public Quantity URBrace_GussetPlate_sB { get; set; }
        /// <summary>
        /// URBeamCnx_SP_tp and URBeamCnx_SP_Material have no URColCnx counterparts in this
        /// declaration.
        /// </summary>
        [Descriptor] public Quantity URBeamCnx_SP_tp { get; set; }
        [Descriptor] public string URBeamCnx_SP_Material { get; set; }
        [Descriptor] public string URBeamCnx_SP_BP_bolts_bolt { get; set; }
        /// <summary>
        /// From this member to URBeamCnx_CA_SP_L, each URBeamCnx member has a URColCnx member with
        /// the same suffix; the two are stored separately, so URColCnx and URBeamCnx values can
        /// differ.
        /// </summary>
        [Descriptor] public SteelFrameConnectionElements.HoleTypes URBeamCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SteelFrameConnectionElements.SlotDirection URBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int URBeamCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor] public int URBeamCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor] public Quantity URBeamCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity URBeamCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor] public Quantity URBeamCnx_SP_BP_Lev { get; set; }
        [Descriptor] public Quantity URBeamCnx_SP_BP_Leh { get; set; }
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
        [Descriptor] public SteelFrameConnectionElements.ConnectionTypes URBeamCnx_CA_WeldedToSupport { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_Gage { get; set; }
        [Descriptor] public string URBeamCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor] public SteelFrameConnectionElements.HoleTypes URBeamCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor] public SteelFrameConnectionElements.SlotDirection URBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int URBeamCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor] public int URBeamCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_SP_Leh { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_SP_Lev { get; set; }
        [Descriptor] public string URBeamCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_SP_welds_Weld_Size { get; set; }
        [Descriptor] public SteelFrameConnectionElements.ConnectionTypes URBeamCnx_CA_WeldedToBeam { get; set; }
        [Descriptor] public string URBeamCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor] public SteelFrameConnectionElements.HoleTypes URBeamCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SteelFrameConnectionElements.SlotDirection URBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int URBeamCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor] public int URBeamCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_BP_Leh { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_BP_Lev { get; set; }
        [Descriptor] public string URBeamCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_BP_welds_Weld_Size { get; set; }
        [Descriptor] public Quantity URBeamCnx_CA_SP_L { get; set; }

        //Brace Upper Left Connection properties
        [Descriptor] public Quantity ULBrace_GussetPlate_t { get; set; }
        /// <summary>
        /// The material is a string, like every material in this file, so it is held by name and
        /// not checked against any list here.
        /// </summary>
        [Descriptor] public string ULBrace_GussetPlate_Material { get; set; }
        /// <summary>
        /// Five members share the PlateComponentType enum: ULGussetPlateType, ULPlateType,
        /// ULBrace_DC_CoverPlatesComponentType, ULBrace_DC_TieRod_PlateComponentType and
        /// ULBrace_Splice_PlatesComponentType. Each is stored separately, so setting one leaves the
        /// other four unchanged.
        /// </summary>
        [Descriptor] public SteelFrameConnectionElements.PlateComponentType ULGussetPlateType { get; set; }
        /// <summary>
        /// VerLength and HorLength are independent Quantity values with no link here to
        /// ULBrace_GussetPlate_t.
        /// </summary>
        [Descriptor] public Quantity ULBrace_GussetPlate_VerLength { get; set; }
        [Descriptor] public Quantity ULBrace_GussetPlate_HorLength { get; set; }
        /// <summary>
        /// The connector type is stored apart from the DC, Claw and Splice members below; all of
        /// them exist and keep their values whatever this is set to, so changing it clears nothing.
        /// </summary>
        [Descriptor] public SteelFrameConnectionElements.BraceConnectorType ULBrace_ConnectorType { get; set; }
        [Descriptor] public Quantity ULBrace_s { get; set; }
        /// <summary>
        /// This member does not follow the ULBrace_ naming pattern; it, ULBrace_s and ULBrace_DC_s
        /// are three distinct members, each holding its own value.
        /// </summary>
        [Descriptor] public Quantity UpperLeftBraceDirectlyBoltedEndPlateBraceSetback { get; set; }
        //With Angles
        [Descriptor] public bool ULBrace_WithAngles { get; set; }
        //With Plates
        [Descriptor] public bool ULBrace_WithPlates { get; set; }
        //DC
        [Descriptor] public SteelFrameConnectionElements.ConnectionTypes ULBrace_DC_Welded { get; set; }
        /// <summary>
        /// The end connection type and the end tee connector type are two enums set independently;
        /// the tee, flange plate, end plate, cover plate and tie rod members below all coexist
        /// whatever these hold.
        /// </summary>
        [Descriptor] public SteelFrameConnectionElements.HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }
        [Descriptor] public SteelFrameConnectionElements.EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor] public string ULBrace_DC_EndTeeConnectorMaterial { get; set; }
        /// <summary>
        /// The tee section is a string name, like the angle sections, and is not resolved here.
        /// </summary>
        [Descriptor] public string ULBrace_DC_EndTeeSection { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndFlangePlateThickness { get; set; }
        [Descriptor] public string ULBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndPlateThickness { get; set; }
        [Descriptor] public SteelFrameConnectionElements.PlateComponentType ULPlateType { get; set; }
        [Descriptor] public string ULBrace_DC_CoverPlatesMaterial { get; set; }
        [Descriptor] public Quantity ULBrace_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor] public Quantity ULBrace_DC_CoverPlatesThickness { get; set; }
        [Descriptor] public SteelFrameConnectionElements.PlateComponentType ULBrace_DC_CoverPlatesComponentType { get; set; }
        [Descriptor] public string ULBrace_DC_EndWeld { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndWeldSize { get; set; }
        /// <summary>
        /// The drawn weld type sits beside the end weld string and its size; each of the three can
        /// be set without the others.
        /// </summary>
        [Descriptor] public SteelFrameConnectionElements.WeldTypeDraw ULBrace_DC_EndWeldType { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndTeeStemFlangeWeldSize { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndPlateBraceWeldClearance { get; set; }
        /// <summary>
        /// ULWeldReturn has no ULBrace_ prefix but is declared inside the DC subgroup, and like the
        /// rest it is a plain stored value.
        /// </summary>
        [Descriptor] public bool ULWeldReturn { get; set; }
        [Descriptor] public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        [Descriptor] public string ULBrace_DC_Bolts_bolt { get; set; }
        /// <summary>
        /// Hole settings come in two separate pairs, ULBrace_DC_Bolts and ULGusset_DC_Bolts, so
        /// each pair can be given a different hole type and slot direction.
        /// </summary>
        [Descriptor] public SteelFrameConnectionElements.HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SteelFrameConnectionElements.SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }
        [Descriptor] public SteelFrameConnectionElements.HoleTypes ULGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SteelFrameConnectionElements.SlotDirection ULGusset_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// ncol is declared before nrow here, the reverse of the URColCnx and URBeamCnx groups; as
        /// independent properties, their order changes nothing about what each holds.
        /// </summary>
        [Descriptor] public int ULBrace_DC_Bolts_ncol { get; set; }
        [Descriptor] public int ULBrace_DC_Bolts_nrow { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Bolts_spaH { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Bolts_spaV { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Leh { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Lev { get; set; }
        /// <summary>
        /// The tie rod members form their own material, thickness, component type, setback and weld
        /// set, separate from the end plate members above, so the two sets can hold different
        /// values.
        /// </summary>
        [Descriptor] public string ULBrace_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor] public Quantity ULBrace_DC_TieRod_PlateThickness { get; set; }
        [Descriptor] public SteelFrameConnectionElements.PlateComponentType ULBrace_DC_TieRod_PlateComponentType { get; set; }
        [Descriptor] public Quantity ULBrace_DC_TieRod_Setback { get; set; }
        [Descriptor] public string ULBrace_DC_TieRod_Weld { get; set; }
        [Descriptor] public Quantity ULBrace_DC_TieRod_WeldSize { get; set; }
        [Descriptor] public Quantity ULBrace_DC_TieRod_WeldLength { get; set; }
        [Descriptor] public Quantity ULBrace_DC_TieRod_WeldClearance { get; set; }
        /// <summary>
        /// ULBrace_FlattenedEndClearance has no DC tag but sits among the DC members; it is
        /// independent of the other clearance values such as ULBrace_DC_TieRod_WeldClearance.
        /// </summary>
        [Descriptor] public Quantity ULBrace_FlattenedEndClearance { get; set; }
        /// <summary>
        /// Toe_L and Heel_L are two separate lengths with no sum or check between them here.
        /// </summary>
        [Descriptor] public Quantity ULBrace_DC_Toe_L { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Heel_L { get; set; }
        /// <summary>
        /// ULBrace_DC_Weld and ULBrace_DC_EndWeld are separate weld strings, each paired with its
        /// own size.
        /// </summary>
        [Descriptor] public string ULBrace_DC_Weld { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Weld_Size { get; set; }
        [Descriptor] public Quantity ULBrace_DC_s { get; set; }
        //Claw
        [Descriptor] public string ULBrace_Claw_Angle { get; set; }
        [Descriptor] public string ULBrace_Claw_Material { get; set; }
        [Descriptor] public bool ULBrace_Claw_LSOGus { get; set; }
        [Descriptor] public string ULBrace_Claw_Bolts_bolt { get; set; }
        /// <summary>
        /// The Claw group declares nrow and spaV but no ncol or spaH, so this one int is its only
        /// bolt count; it accepts any value, including zero.
        /// </summary>
        [Descriptor] public int ULBrace_Claw_Bolts_nrow { get; set; }
        /// <summary>
        /// ULBrace_Claw_Gage is kept apart from URColCnx_CA_Gage and URBeamCnx_CA_Gage; the three
        /// Gage members each hold their own value.
        /// </summary>
        [Descriptor] public Quantity ULBrace_Claw_Gage { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor] public SteelFrameConnectionElements.HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor] public SteelFrameConnectionElements.SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Leh { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Lev { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Ecc { get; set; }
        //Brace Splice
        [Descriptor] public string ULBrace_Splice_Material { get; set; }
        /// <summary>
        /// The Splice group repeats the full bolt pattern of bolt, hole type, slot direction, ncol,
        /// nrow, spaH, spaV, Leh and Lev, with its own material and component type.
        /// </summary>
        [Descriptor] public SteelFrameConnectionElements.PlateComponentType ULBrace_Splice_PlatesComponentType { get; set; }
        [Descriptor] public string ULBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor] public int ULBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor] public int ULBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Leh { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Lev { get; set; }
        /// <summary>
        /// ULBrace_Splice_t and ULBrace_GussetPlate_t are separate Quantity members, so the two can
        /// differ.
        /// </summary>
        [Descriptor] public Quantity ULBrace_Splice_t { get; set; }
        [Descriptor] public SteelFrameConnectionElements.HoleTypes ULBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor] public SteelFrameConnectionElements.SlotDirection ULBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// A plain bool stored apart from the splice thickness, material and component type;
        /// changing it alters none of them.
        /// </summary>
        [Descriptor] public bool ULBrace_Splice_Double { get; set; }
        /// <summary>
        /// Six eccentricity members are declared in this file (URColCnx_SP_Eccentricity,
        /// URColCnx_CA_Eccentricity, URBeamCnx_SP_Eccentricity, URBeamCnx_CA_Eccentricity,
        /// ULBrace_Claw_Ecc and this one), each stored on its own.
        /// </summary>
        [Descriptor] public Quantity ULBrace_Splice_Ecc { get; set; }
    }
}
