/*
 * Holds, in one part of GPlateCBB, the descriptor values for the UL ColCnx and BeamCnx attachments
 * and for the LL brace end with its gusset plate. Each member is an auto-property marked
 * Descriptor, with no initializer or body, so this part keeps state and computes nothing. Members
 * are grouped by prefix (ULColCnx, ULBeamCnx, then LLBrace or LL) and, within each prefix, by
 * component. Each bolt group and each weld follows a repeated field pattern. GetDataCount returns
 * the literal 969, so adding or removing a member here does not change that count.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;


namespace NZSConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        // properties

        #region UL

        [Descriptor]
        public Quantity ULBrace_GussetPlate_sC { get; set; }

        /// <summary>
        /// Every value here is a plain auto-property, and no setter checks its input, so each value
        /// is stored exactly as given. Until a value is set, counts read 0, flags read false,
        /// strings read null and enum fields hold their zero member.
        /// </summary>
        [Descriptor]
        public PlateComponentType ULColCnx_SP_PlateType { get; set; }

        /// <summary>
        /// ULColCnx_SP_tp is a thickness kept apart from ULColCnx_SP_PlateType above, so choosing a
        /// new plate type leaves this value where it was.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_tp { get; set; }

        /// <summary>
        /// The SP material is held as a name only. ULBeamCnx_SP_Material is a separate value, so
        /// the two groups may hold different names.
        /// </summary>
        [Descriptor]
        public string ULColCnx_SP_Material { get; set; }

        /// <summary>
        /// Bolt, material and weld names are held as plain strings, so nothing here checks them
        /// against any list. A null or unrecognised name is stored as is.
        /// </summary>
        [Descriptor]
        public string ULColCnx_SP_BP_bolts_bolt { get; set; }

        /// <summary>
        /// Hole type and slot direction are separate values. A slot direction stays stored even
        /// when the hole type does not describe a slot.
        /// </summary>
        [Descriptor]
        public HoleTypes ULColCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection ULColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Nothing in this class rejects a row or column count of zero or less.
        /// </summary>
        [Descriptor]
        public int ULColCnx_SP_BP_bolts_nrow { get; set; }

        /// <summary>
        /// The row and column counts are separate ints. Nothing in this part multiplies them or
        /// keeps them in step with spaH and spaV.
        /// </summary>
        [Descriptor]
        public int ULColCnx_SP_BP_bolts_ncol { get; set; }

        /// <summary>
        /// Each ULColCnx bolt group (SP_BP, CA_SP and CA_BP) has the same seven fields: bolt, hole
        /// type, slot direction, nrow, ncol, spaH and spaV. Each group is followed by its own Lev
        /// and Leh.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_BP_bolts_spaV { get; set; }

        /// <summary>
        /// Lev and Leh are two edge distances for the SP_BP group. Nothing here compares them with
        /// the spacings or the bolt counts.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_BP_Leh { get; set; }

        /// <summary>
        /// ULColCnx_SP_a and ULColCnx_SP_Eccentricity belong to the SP group only. The CA group
        /// keeps its own value in ULColCnx_CA_Eccentricity.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_a { get; set; }

        /// <summary>
        /// Each weld here is a name with a matching _Size Quantity. The name and the size are set
        /// separately, so a size can be present with a null name, or the reverse.
        /// </summary>
        [Descriptor]
        public string ULColCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_Eccentricity { get; set; }

        /// <summary>
        /// The DW weld pair is one more ULColCnx weld, stored alongside the SP and CA welds rather
        /// than in place of them.
        /// </summary>
        [Descriptor]
        public string ULColCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULColCnx_DW_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// ULColCnx_CA_Angle holds the angle as a string. Apart from eccentricity, weld sizes and
        /// the bolt-group values, ULColCnx_CA_Gage and ULColCnx_CA_SP_L are the only CA Quantities.
        /// </summary>
        [Descriptor]
        public string ULColCnx_CA_Angle { get; set; }

        [Descriptor]
        public string ULColCnx_CA_Material { get; set; }

        /// <summary>
        /// LongSideOnSupport is a plain flag. Nothing in this part reads it, so it has no effect on
        /// the SP and BP bolt values stored below.
        /// </summary>
        [Descriptor]
        public bool ULColCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// WeldedToSupport and WeldedToBeam are set independently. The SP and BP bolt and weld
        /// fields below keep their values whichever connection type either one holds.
        /// </summary>
        [Descriptor]
        public ConnectionTypes ULColCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_Gage { get; set; }

        /// <summary>
        /// The CA_SP group repeats the SP_BP bolt layout field for field, but it is a separate set
        /// of values. Setting one group never copies into the other.
        /// </summary>
        [Descriptor]
        public string ULColCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes ULColCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection ULColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int ULColCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int ULColCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_SP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_SP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_SP_Leh { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public string ULColCnx_CA_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public ConnectionTypes ULColCnx_CA_WeldedToBeam { get; set; }

        [Descriptor]
        public string ULColCnx_CA_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes ULColCnx_CA_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection ULColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int ULColCnx_CA_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int ULColCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_BP_Leh { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public string ULColCnx_CA_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// ULColCnx_CA_SP_L closes the ULColCnx values. It is a single length for the CA group, and
        /// no BP counterpart is declared among these descriptors.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_CA_SP_L { get; set; }

        #endregion

        #region UL

        /// <summary>
        /// This region holds the beam-side values and sB. The region above, under the same name,
        /// holds the column-side values and sC.
        /// </summary>
        [Descriptor]
        public GussetConnectorType ULBeamCnx_ClipType { get; set; }

        /// <summary>
        /// ULBrace_GussetPlate_sB is the counterpart of ULBrace_GussetPlate_sC at the head of the
        /// first UL region. The two are set independently, so one may be zero while the other is
        /// not.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_GussetPlate_sB { get; set; }

        /// <summary>
        /// From here the ULBeamCnx members mirror the ULColCnx ones member for member, in DW, SP
        /// and CA groups. Only ULBeamCnx_ClipType above has no ULColCnx counterpart.
        /// </summary>
        [Descriptor]
        public string ULBeamCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_DW_BP_welds_Weld_Size { get; set; }

        // cleat

        [Descriptor]
        public PlateComponentType ULBeamCnx_SP_PlateType { get; set; }

        /// <summary>
        /// ULBeamCnx_ClipType clears neither the SP group starting here nor the CA group below.
        /// Both keep their values whichever connector type it holds.
        /// </summary>
        [Descriptor]
        public Quantity ULBeamCnx_SP_tp { get; set; }

        [Descriptor]
        public string ULBeamCnx_SP_Material { get; set; }

        [Descriptor]
        public string ULBeamCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes ULBeamCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection ULBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int ULBeamCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int ULBeamCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_SP_a { get; set; }

        [Descriptor]
        public string ULBeamCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_SP_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_SP_Eccentricity { get; set; }

        // beam angle

        [Descriptor]
        public string ULBeamCnx_CA_Angle { get; set; }

        [Descriptor]
        public string ULBeamCnx_CA_Material { get; set; }

        [Descriptor]
        public bool ULBeamCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// ULBeamCnx_CA_WeldedToSupport is independent of ULColCnx_CA_WeldedToSupport, so the two
        /// prefixes can hold different connection types.
        /// </summary>
        [Descriptor]
        public ConnectionTypes ULBeamCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_Gage { get; set; }

        [Descriptor]
        public string ULBeamCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes ULBeamCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection ULBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int ULBeamCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int ULBeamCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_Leh { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public string ULBeamCnx_CA_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public ConnectionTypes ULBeamCnx_CA_WeldedToBeam { get; set; }

        [Descriptor]
        public string ULBeamCnx_CA_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes ULBeamCnx_CA_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection ULBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int ULBeamCnx_CA_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int ULBeamCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_BP_Leh { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public string ULBeamCnx_CA_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// ULBeamCnx_CA_SP_L ends the ULBeamCnx values, matching ULColCnx_CA_SP_L in the first
        /// region.
        /// </summary>
        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_L { get; set; }

        #endregion

        #region LL

        /// <summary>
        /// The values from here on describe the lower-left brace end and its gusset plate.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_GussetPlate_t { get; set; }

        [Descriptor]
        public string LLBrace_GussetPlate_Material { get; set; }

        [Descriptor]
        public PlateComponentType LLGussetPlateType { get; set; }

        /// <summary>
        /// The LL gusset plate has thickness, material, plate type and two lengths, VerLength and
        /// HorLength, each stored on its own. Nothing here ties the lengths to the brace bolt
        /// spacings.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_GussetPlate_VerLength { get; set; }

        [Descriptor]
        public Quantity LLBrace_GussetPlate_HorLength { get; set; }

        /// <summary>
        /// LLBrace_s is a different property from LLBrace_DC_s in the flattened end group. Setting
        /// one does not change the other.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_s { get; set; }

        /// <summary>
        /// This setback is named without the LL prefix, yet it is declared in this region. It is
        /// separate from LLBrace_DC_TieRod_Setback.
        /// </summary>
        [Descriptor]
        public Quantity LowerLeftBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        /// <summary>
        /// WithAngles and WithPlates are independent flags. Both may be true or both false, since
        /// nothing here ties them together.
        /// </summary>
        [Descriptor]
        public bool LLBrace_WithAngles { get; set; }

        [Descriptor]
        public bool LLBrace_WithPlates { get; set; }

        // Connection type

        [Descriptor]
        public ConnectionTypes LLBrace_DC_Welded { get; set; }

        /// <summary>
        /// The connection type and end connection type are stored next to the tee, end plate, cover
        /// plate, tie rod, flattened end, claw and splice values. Each of those groups keeps its
        /// values whatever these two hold.
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType LLBrace_DC_EndConnectionType { get; set; }

        // T 

        [Descriptor]
        public EndTeeConnectorType LLBrace_DC_EndTeeConnectorType { get; set; }

        /// <summary>
        /// The tee stores a section name and also the plate thicknesses in EndTeePlateThickness and
        /// EndFlangePlateThickness, so both descriptions can be present at once.
        /// </summary>
        [Descriptor]
        public string LLBrace_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string LLBrace_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_EndFlangePlateThickness { get; set; }

        // End plate

        [Descriptor]
        public string LLBrace_DC_EndPlateMaterial { get; set; }

        /// <summary>
        /// The end plate group has only a material and a thickness. No plate component type is
        /// stored for it, unlike the cover plates and the tie rod plate.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_DC_EndPlateThickness { get; set; }

        // Plates

        [Descriptor]
        public PlateComponentType LLPlateType { get; set; }
        [Descriptor]
        public string LLBrace_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_CoverPlatesThickness { get; set; }

        /// <summary>
        /// This is one of five separate PlateComponentType values in the LL region. The others are
        /// LLGussetPlateType, LLPlateType, LLBrace_DC_TieRod_PlateComponentType and
        /// LLBrace_Splice_PlatesComponentType, and none is derived from another.
        /// </summary>
        [Descriptor]
        public PlateComponentType LLBrace_DC_CoverPlatesComponentType { get; set; }

        // Welds
        [Descriptor]
        public string LLBrace_DC_EndWeld { get; set; }

        /// <summary>
        /// The size and the WeldTypeDraw of LLBrace_DC_EndWeld are stored beside it.
        /// LLBrace_DC_Weld in the flattened end group is a different weld name with its own size.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_DC_EndWeldSize { get; set; }

        [Descriptor]
        public WeldTypeDraw LLBrace_DC_EndWeldType { get; set; }

        /// <summary>
        /// LLBrace_DC_EndTeeStemFlangeWeldSize holds a size only, and no separate weld name is
        /// stored for it.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_DC_EndTeeStemFlangeWeldSize { get; set; }

        /// <summary>
        /// Three clearances are kept apart: this one, LLBrace_DC_TieRod_WeldClearance and
        /// LLBrace_FlattenedEndClearance. Each is set on its own.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// LLWeldReturn is a flag with no link to any weld value here. Nothing in this part reads
        /// it or adjusts a weld size or length by it.
        /// </summary>
        [Descriptor]
        public bool LLWeldReturn { get; set; }

        /// <summary>
        /// The slotted weld length uses the long name form, like
        /// LowerLeftBraceDirectlyBoltedEndPlateBraceSetback, and is separate from
        /// LLBrace_DC_TieRod_WeldLength.
        /// </summary>
        [Descriptor]
        public Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        // End leaf of hollow brace
        // bolt

        [Descriptor]
        public string LLBrace_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LLBrace_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLBrace_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The gusset ply has its own hole type and slot direction, so it can differ from the brace
        /// ply. Both plies still share the single bolt named by LLBrace_DC_Bolts_bolt.
        /// </summary>
        [Descriptor]
        public HoleTypes LLGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The DC bolt group declares ncol before nrow, unlike the UL groups. Declaration order
        /// does not change what each property stores.
        /// </summary>
        [Descriptor]
        public int LLBrace_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int LLBrace_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_Leh { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_Lev { get; set; }

        // Tie rod plate

        [Descriptor]
        public string LLBrace_DC_TieRod_PlateMaterial { get; set; }

        /// <summary>
        /// The tie rod plate has a material, thickness, component type and setback, plus a full
        /// weld set of name, size, length and clearance. All of these are stored independently of
        /// the end plate values.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public PlateComponentType LLBrace_DC_TieRod_PlateComponentType { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string LLBrace_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_TieRod_WeldSize { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_TieRod_WeldClearance { get; set; }

        // Flattened End

        [Descriptor]
        public Quantity LLBrace_FlattenedEndClearance { get; set; }

        /// <summary>
        /// Toe_L and Heel_L are separate lengths. Nothing here keeps them equal or otherwise
        /// related.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_Heel_L { get; set; }

        [Descriptor]
        public string LLBrace_DC_Weld { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_Weld_Size { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_s { get; set; }

        // Claw

        [Descriptor]
        public string LLBrace_Claw_Angle { get; set; }

        /// <summary>
        /// The claw angle is held as a name, with LLBrace_Claw_LSOGus as a flag beside it. Nothing
        /// in this part reads that flag.
        /// </summary>
        [Descriptor]
        public string LLBrace_Claw_Material { get; set; }

        [Descriptor]
        public bool LLBrace_Claw_LSOGus { get; set; }

        [Descriptor]
        public string LLBrace_Claw_Bolts_bolt { get; set; }

        /// <summary>
        /// For claw bolts, only a row count and a vertical spacing are stored. There is no column
        /// count or horizontal spacing for this group.
        /// </summary>
        [Descriptor]
        public int LLBrace_Claw_Bolts_nrow { get; set; }

        /// <summary>
        /// The claw gage and eccentricity are separate from the UL CA gage and eccentricity values,
        /// so the claw can be set without touching them.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity LLBrace_Claw_Bolts_spaV { get; set; }

        [Descriptor]
        public HoleTypes LLBrace_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity LLBrace_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity LLBrace_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity LLBrace_Claw_Ecc { get; set; }

        // Splice

        [Descriptor]
        public string LLBrace_Splice_Material { get; set; }

        [Descriptor]
        public PlateComponentType LLBrace_Splice_PlatesComponentType { get; set; }

        /// <summary>
        /// The splice bolt group stores the bolt, the counts and both spacings, but no hole type or
        /// slot direction, unlike every other bolt group in this part.
        /// </summary>
        [Descriptor]
        public string LLBrace_Splice_Bolts_bolt { get; set; }

        [Descriptor]
        public int LLBrace_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public int LLBrace_Splice_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LLBrace_Splice_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LLBrace_Splice_Bolts_spaV { get; set; }

        /// <summary>
        /// LLBrace_Splice_Leh is the only edge distance stored for the splice. No
        /// LLBrace_Splice_Lev is declared among these descriptors.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_Splice_Leh { get; set; }

        #endregion
    }
}
