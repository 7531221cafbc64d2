/*
 * Holds design inputs for the GPlateCBB steel connection as get/set auto-properties, each tagged
 * [Descriptor], with no logic of their own. Most names carry one of the prefixes LLColCnx_,
 * LLBeamCnx_, LRBrace_ or LRColCnx_, followed by part codes such as SP, DW, CA, BP, DC, Claw or
 * Splice and then a detail suffix. No setter validates, converts or links values, so each setter
 * only stores what it is given, and any range or consistency rule has to be kept by the code that
 * reads these properties. Until assigned, string members hold null, bool members false and int
 * members 0.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using Bentley.GeometryNET;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Connection GPlateCBB
    /// </summary>
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        #region Connection Properties

        /// <summary>
        /// From LLColCnx_SP_a onward, this group and the LLBeamCnx_ group declare the same suffixes
        /// in the same order through the SP, DW and CA blocks. A property added or renamed on one
        /// side therefore has a direct counterpart on the other.
        /// </summary>
        [Descriptor]
        public Quantity LLColCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Quantity LLColCnx_SP_a { get; set; }

        /// <summary>
        /// The weld designation and its size are separate properties. Nothing here checks that a
        /// size is set when a designation is, or that the size is positive, and the same holds for
        /// every Weld/Weld_Size pair below.
        /// </summary>
        [Descriptor]
        public string LLColCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity LLColCnx_SP_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public Quantity LLColCnx_SP_Eccentricity { get; set; }

        [Descriptor]
        public string LLColCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity LLColCnx_DW_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// The CA block splits into SP members and BP members with matching suffixes, each side
        /// with its own ConnectionTypes value. WeldedToSupport comes ahead of the SP members and
        /// WeldedToBeam ahead of the BP members, and a side's bolt and weld members stay stored
        /// whichever value is set.
        /// </summary>
        [Descriptor]
        public string LLColCnx_CA_Angle { get; set; }

        [Descriptor]
        public string LLColCnx_CA_Material { get; set; }

        [Descriptor]
        public bool LLColCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_Eccentricity { get; set; }

        [Descriptor]
        public ConnectionTypes LLColCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_Gage { get; set; }

        /// <summary>
        /// A bolt group is described by a designation string, a HoleTypes value and a SlotDirection
        /// value. All three are set independently, so a slot direction is stored regardless of the
        /// hole type chosen.
        /// </summary>
        [Descriptor]
        public string LLColCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LLColCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Row and column counts are plain ints with no bound: 0, negative or very large values are
        /// kept as given, and both read 0 until assigned.
        /// </summary>
        [Descriptor]
        public int LLColCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int LLColCnx_CA_SP_bolts_ncol { get; set; }

        /// <summary>
        /// spaH and spaV are stored with no check against nrow or ncol, so a spacing keeps its
        /// value even when a count is 1 or 0.
        /// </summary>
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
        /// LLColCnx_CA_SP_L is declared after the BP members, not with the other SP members of this
        /// block. LLBeamCnx_CA_SP_L sits in the same last position.
        /// </summary>
        [Descriptor]
        public Quantity LLColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// ClipType opens the LLBeamCnx_ inputs. The Quantity declared with it is named
        /// LLBrace_GussetPlate_sB, so a search on the LLBeamCnx_ prefix will not find it.
        /// </summary>
        [Descriptor]
        public GussetConnectorType LLBeamCnx_ClipType { get; set; }

        [Descriptor]
        public Quantity LLBrace_GussetPlate_sB { get; set; }

        /// <summary>
        /// SP_tp, SP_Material and the SP_BP bolt group come first in this group. The LLColCnx_
        /// group above begins instead at SP_BP_Leh, and the LRColCnx_ group at the end repeats this
        /// opening order.
        /// </summary>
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

        /// <summary>
        /// Lev is declared before Leh here, the reverse of the Leh/Lev order used in the CA blocks.
        /// </summary>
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

        /// <summary>
        /// The LLBeamCnx_CA_ members repeat the LLColCnx_CA_ suffixes one for one, from Angle
        /// through SP_L.
        /// </summary>
        [Descriptor]
        public string LLBeamCnx_CA_Angle { get; set; }

        [Descriptor]
        public string LLBeamCnx_CA_Material { get; set; }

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
        /// The LRBrace_ inputs begin with the gusset plate values. Several members among them do
        /// not use the LRBrace_ prefix, and a prefix search misses them:
        /// LowerRightBraceDirectlyBoltedEndPlateBraceSetback,
        /// LRBraceDirectlyBoltedCoverPlatesHoleType, LRDirectlyBoltedCoverPlatesSlotDirection,
        /// LRWeldReturn, LRBraceDirectlyBoltedEndPlateSlottedWeldLength and the LRGusset_DC_ pair.
        /// </summary>
        [Descriptor]
        public Quantity LRBrace_GussetPlate_t { get; set; }

        [Descriptor]
        public string LRBrace_GussetPlate_Material { get; set; }

        [Descriptor]
        public Quantity LRBrace_GussetPlate_VerLength { get; set; }

        [Descriptor]
        public Quantity LRBrace_GussetPlate_HorLength { get; set; }

        [Descriptor]
        public Quantity LRBrace_s { get; set; }

        [Descriptor]
        public Quantity LowerRightBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        /// <summary>
        /// WithAngles and WithPlates are independent bools. Nothing here prevents both being true
        /// or both false.
        /// </summary>
        [Descriptor]
        public bool LRBrace_WithAngles { get; set; }

        [Descriptor]
        public bool LRBrace_WithPlates { get; set; }

        /// <summary>
        /// The DC selectors (a ConnectionTypes value, a HollowSectionEndConnectionType and an
        /// EndTeeConnectorType) sit beside every DC detail set: end tee, end plate, cover plates,
        /// tie rod, welds and bolts. Each detail member keeps its value whichever selector values
        /// are chosen.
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

        [Descriptor]
        public string LRBrace_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_CoverPlatesThickness { get; set; }

        /// <summary>
        /// The hole type and slot direction for the cover plates live here under names without the
        /// LRBrace_DC_ prefix, apart from the DC bolt group further down.
        /// </summary>
        [Descriptor]
        public HoleTypes LRBraceDirectlyBoltedCoverPlatesHoleType { get; set; }

        [Descriptor]
        public SlotDirection LRDirectlyBoltedCoverPlatesSlotDirection { get; set; }

        [Descriptor]
        public string LRBrace_DC_EndWeld { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_EndWeldSize { get; set; }

        /// <summary>
        /// The end weld is described by three separate values: a designation string, a Quantity
        /// size and a WeldTypeDraw value, none checked against the others.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw LRBrace_DC_EndWeldType { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_EndTeeStemFlangeWeldSize { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_EndPlateBraceWeldClearance { get; set; }

        [Descriptor]
        public bool LRWeldReturn { get; set; }

        [Descriptor]
        public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// One bolt designation string, LRBrace_DC_Bolts_bolt, is followed by two hole-type and
        /// slot-direction pairs: one under LRBrace_ and one under LRGusset_. Each pair is set on
        /// its own, so the two sides can hold different values.
        /// </summary>
        [Descriptor]
        public string LRBrace_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LRBrace_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRBrace_DC_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public HoleTypes LRGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// ncol is declared before nrow in this group, the reverse of the order used in the other
        /// bolt groups. Like the others, both counts are unbounded ints.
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
        /// The tie rod inputs keep their own plate material and thickness, separate from the end
        /// plate and cover plate values above. Its setback is also separate from LRBrace_s and
        /// LRBrace_DC_s.
        /// </summary>
        [Descriptor]
        public string LRBrace_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_TieRod_PlateThickness { get; set; }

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
        /// The claw angle inputs pair an angle section string with LSOGus and a bolt group given by
        /// nrow, Gage and spaV. The group also carries its own hole type, slot direction, edge
        /// distances and eccentricity.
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

        [Descriptor]
        public Quantity LRBrace_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity LRBrace_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity LRBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// The splice bolt group declares both ncol and nrow. LRBrace_Splice_t is a single
        /// thickness stored whether LRBrace_Splice_Double is true or false.
        /// </summary>
        [Descriptor]
        public string LRBrace_Splice_Material { get; set; }

        [Descriptor]
        public string LRBrace_Splice_Bolts_bolt { get; set; }

        [Descriptor]
        public int LRBrace_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public int LRBrace_Splice_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LRBrace_Splice_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LRBrace_Splice_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LRBrace_Splice_Leh { get; set; }

        [Descriptor]
        public Quantity LRBrace_Splice_Lev { get; set; }

        [Descriptor]
        public Quantity LRBrace_Splice_t { get; set; }

        [Descriptor]
        public HoleTypes LRBrace_Splice_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public bool LRBrace_Splice_Double { get; set; }

        [Descriptor]
        public Quantity LRBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// ClipType opens the LRColCnx_ inputs. The Quantity after it is named
        /// LRBrace_GussetPlate_sC, outside this prefix, and the SP members that follow repeat the
        /// LLBeamCnx_ opening order.
        /// </summary>
        [Descriptor]
        public GussetConnectorType LRColCnx_ClipType { get; set; }

        [Descriptor]
        public Quantity LRBrace_GussetPlate_sC { get; set; }

        [Descriptor]
        public Quantity LRColCnx_SP_tp { get; set; }

        [Descriptor]
        public string LRColCnx_SP_Material { get; set; }

        [Descriptor]
        public string LRColCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LRColCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LRColCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int LRColCnx_SP_BP_bolts_ncol { get; set; }

        /// <summary>
        /// spaH is stored with no check against LRColCnx_SP_BP_bolts_nrow or ncol, like every
        /// spacing in this class.
        /// </summary>
        [Descriptor]
        public Quantity LRColCnx_SP_BP_bolts_spaH { get; set; }
        #endregion
    }
}
