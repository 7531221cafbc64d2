/*
 * Declares, as one part of the partial class GPlateCBB, a flat set of auto-implemented properties
 * tagged [Descriptor] that hold input values for several sub-connections, grouped by the name
 * prefixes LLColCnx, LLBeamCnx, LRBrace, LRBrace_Claw, LRBrace_Splice and LRColCnx. No property
 * here computes, checks or reads another, so values are stored exactly as assigned and no call
 * order is required. Settings that the summaries tie to a choice made elsewhere, such as weld
 * fields used only when a connection is welded, are not linked in code. Any such dependency must
 * be honoured by whatever reads the properties.
 */
using System;
using SteelConnectionElements;
using Bentley.Structural;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;
using General.DataRepository;
using ConnectionDesignFramework.Framework;
using Structural = Bentley.Structural;
namespace ISConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        #region [ISC UI needed Properties ]

        /// <summary>
        /// Left Column Connection, LLColCnx
        /// a. If CA_WeldedToSupport == 'Welded'
        ///   SP_welds_Weld,
        ///   SP_welds_Weld_Size
        ///   b. If CA_WeldedToBeam == 'Welded'
        ///   BP_welds_Weld,
        ///   BP_welds_Weld_Size
        /// </summary>
        [Descriptor]
        public Structural.Units.Quantity LLColCnx_DW_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// Until assigned, a string property like this one is null, and the setter accepts any
        /// text, so a name that matches no catalogue entry is stored without complaint.
        /// </summary>
        [Descriptor]
        public string LLColCnx_CA_Angle { get; set; }
        [Descriptor]
        public string LLColCnx_CA_Material { get; set; }
        [Descriptor]
        public Boolean LLColCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLColCnx_CA_Eccentricity { get; set; }
        /// <summary>
        /// The summary above makes the SP weld fields depend on this choice, but the setter neither
        /// clears nor requires them. Bolt and weld values entered under one choice stay stored
        /// after it changes.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LLColCnx_CA_WeldedToSupport { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLColCnx_CA_Gage { get; set; }
        /// <summary>
        /// The SP bolt group starting here and the BP group further down share one field layout:
        /// bolt, hole type, slot direction, two counts, two spacings, two edge values, weld and
        /// weld size. The LLBeamCnx groups repeat the same layout, as does LRColCnx_SP for its BP
        /// part.
        /// </summary>
        [Descriptor]
        public string LLColCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes LLColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LLColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// The int counts default to 0 and accept zero or negative values. A reader sees 0 both for
        /// a group that was never filled and for one explicitly set to zero.
        /// </summary>
        [Descriptor]
        public int LLColCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor]
        public int LLColCnx_CA_SP_bolts_ncol { get; set; }
        /// <summary>
        /// Spacings and edge values are independent Quantity properties. No relation is checked
        /// here, such as two rows at a given spacing fitting inside the angle length.
        /// </summary>
        [Descriptor]
        public Structural.Units.Quantity LLColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLColCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLColCnx_CA_SP_Leh { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLColCnx_CA_SP_Lev { get; set; }
        [Descriptor]
        public string LLColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLColCnx_CA_SP_welds_Weld_Size { get; set; }
        /// <summary>
        /// This is the counterpart of WeldedToSupport for the BP side. The two choices are separate
        /// properties, so one side can be welded while the other keeps bolt settings.
        /// </summary>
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
        public Structural.Units.Quantity LLColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLColCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLColCnx_CA_BP_Leh { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLColCnx_CA_BP_Lev { get; set; }
        [Descriptor]
        public string LLColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLColCnx_CA_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// Declaration order has no effect on stored values. This SP length sitting after the BP
        /// block matters only to code that relies on reflection order, which the runtime does not
        /// guarantee.
        /// </summary>
        [Descriptor]
        public Structural.Units.Quantity LLColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// Every SP, DW and CA property that follows is stored whichever connector type is chosen
        /// here. Selecting one type does not reset the fields of the others.
        /// </summary>
        [Descriptor]
        public GussetConnectorType LLBeamCnx_ClipType { get; set; }
        /// <summary>
        /// Although it carries the LLBrace prefix, it is declared inside the LLBeamCnx block. The
        /// lower right column block repeats this placement with LRBrace_GussetPlate_sC.
        /// </summary>
        [Descriptor]
        public Structural.Units.Quantity LLBrace_GussetPlate_sB { get; set; }

        /// <summary>
        /// The LLBeamCnx_SP properties mirror LRColCnx_SP one for one near the end of the region. A
        /// new field added to one group has no counterpart in the other unless it is added there
        /// too.
        /// </summary>
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_SP_tp { get; set; }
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
        public Structural.Units.Quantity LLBeamCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_SP_BP_Lev { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_SP_BP_Leh { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_SP_a { get; set; }
        [Descriptor]
        public string LLBeamCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_SP_SP_welds_Weld_Size { get; set; }
        /// <summary>
        /// Like the other eccentricity values, this is a bare Quantity with no sign or range rule,
        /// so zero and negative amounts are kept as given.
        /// </summary>
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_SP_Eccentricity { get; set; }

        /// <summary>
        ///  Select the following in case 'Welded'
        ///    BP_welds_Weld
        ///    BP_welds_Weld_Size
        /// </summary>
        [Descriptor]
        public string LLBeamCnx_DW_BP_welds_Weld { get; set; }
        /// <summary>
        /// Together with the string above, this forms the DW pair the preceding summary names. The
        /// two can be set independently, so a size may be stored with a null weld name.
        /// </summary>
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_DW_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// The LLBeamCnx CA group matches the LLColCnx CA group field for field. Because each
        /// property is separate, the two connections can be given different angles, bolts and
        /// welds.
        /// </summary>
        [Descriptor]
        public string LLBeamCnx_CA_Angle { get; set; }
        [Descriptor]
        public string LLBeamCnx_CA_Material { get; set; }
        [Descriptor]
        public Boolean LLBeamCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_CA_Eccentricity { get; set; }
        [Descriptor]
        public ConnectionTypes LLBeamCnx_CA_WeldedToSupport { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_CA_Gage { get; set; }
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
        public Structural.Units.Quantity LLBeamCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_CA_SP_Leh { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_CA_SP_Lev { get; set; }
        [Descriptor]
        public string LLBeamCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_CA_SP_welds_Weld_Size { get; set; }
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
        public Structural.Units.Quantity LLBeamCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_CA_BP_Leh { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_CA_BP_Lev { get; set; }
        [Descriptor]
        public string LLBeamCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_CA_BP_welds_Weld_Size { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LLBeamCnx_CA_SP_L { get; set; }

        //=================   Lower Right
        [Descriptor]
        public Structural.Units.Quantity LRBrace_GussetPlate_t { get; set; }
        /// <summary>
        /// The lower right gusset plate is described by a thickness, a material string and two
        /// lengths. Nothing here checks that the lengths leave room for the bolt groups or setbacks
        /// stored elsewhere.
        /// </summary>
        [Descriptor]
        public string LRBrace_GussetPlate_Material { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_GussetPlate_VerLength { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_GussetPlate_HorLength { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_s { get; set; }
        /// <summary>
        /// Unlike its neighbours, this name spells out its position instead of using the short
        /// prefix. A text search for "LRBrace_" therefore misses it, as well as LRWeldReturn and
        /// LRBraceDirectlyBoltedEndPlateSlottedWeldLength.
        /// </summary>
        [Descriptor]
        public Structural.Units.Quantity LowerRightBraceDirectlyBoltedEndPlateBraceSetback { get; set; }
        /// <summary>
        /// WithAngles and WithPlates are two separate flags, so both may be true or both false at
        /// once. No rule here makes them exclusive.
        /// </summary>
        [Descriptor]
        public Boolean LRBrace_WithAngles { get; set; }
        [Descriptor]
        public Boolean LRBrace_WithPlates { get; set; }

        /// <summary>
        /// The DC group that starts here stores options for several end connection styles side by
        /// side: end tee, end plate, cover plates, tie rod, toe and heel lengths. All are kept no
        /// matter which style the enum below selects.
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
        public Structural.Units.Quantity LRBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_EndFlangePlateThickness { get; set; }
        [Descriptor]
        public string LRBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_EndPlateThickness { get; set; }
        [Descriptor]
        public string LRBrace_DC_CoverPlatesMaterial { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_CoverPlatesThickness { get; set; }
        [Descriptor]
        public string LRBrace_DC_EndWeld { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_EndWeldSize { get; set; }
        /// <summary>
        /// The end weld is described by three separate properties: a name string, a size Quantity
        /// and this WeldTypeDraw value. Changing one leaves the other two as they were.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw LRBrace_DC_EndWeldType { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_EndTeeStemFlangeWeldSize { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_EndPlateBraceWeldClearance { get; set; }
        /// <summary>
        /// This plain flag has no link to the end weld properties above. Setting it has no effect
        /// within this class part.
        /// </summary>
        [Descriptor]
        public Boolean LRWeldReturn { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        /// <summary>
        /// The brace side bolt string, with its hole type and slot direction, is stored apart from
        /// the gusset side hole type and slot direction that follow. The two sides can therefore be
        /// given different holes.
        /// </summary>
        [Descriptor]
        public string LRBrace_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes LRBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LRBrace_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Only hole type and slot direction exist under the LRGusset prefix. The bolt string,
        /// counts, spacings and edge values for this group sit on the LRBrace_DC properties around
        /// it.
        /// </summary>
        [Descriptor]
        public HoleTypes LRGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LRGusset_DC_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int LRBrace_DC_Bolts_ncol { get; set; }
        [Descriptor]
        public int LRBrace_DC_Bolts_nrow { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_Bolts_spaH { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_Bolts_spaV { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_Leh { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_Lev { get; set; }
        /// <summary>
        /// The tie rod properties form their own set of plate, setback and weld values. They are
        /// independent of the end plate fields above even where the two describe similar parts.
        /// </summary>
        [Descriptor]
        public string LRBrace_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_TieRod_PlateThickness { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_TieRod_Setback { get; set; }
        [Descriptor]
        public string LRBrace_DC_TieRod_Weld { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_TieRod_WeldSize { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_TieRod_WeldLength { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_TieRod_WeldClearance { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_FlattenedEndClearance { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_Toe_L { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_Heel_L { get; set; }
        [Descriptor]
        public string LRBrace_DC_Weld { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_Weld_Size { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_DC_s { get; set; }

        /// <summary>
        /// The claw group holds an angle string, material, a long side flag, a row count, one gage,
        /// one vertical spacing, hole settings, edge values and an eccentricity. As elsewhere, none
        /// of these are cross-checked.
        /// </summary>
        [Descriptor]
        public string LRBrace_Claw_Angle { get; set; }
        [Descriptor]
        public string LRBrace_Claw_Material { get; set; }
        [Descriptor]
        public Boolean LRBrace_Claw_LSOGus { get; set; }
        [Descriptor]
        public string LRBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor]
        public int LRBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_Claw_Gage { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor]
        public HoleTypes LRBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LRBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_Claw_Leh { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_Claw_Lev { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_Claw_Ecc { get; set; }


        ///==================== Brace Splice
        /// <summary>
        /// splice Material
        /// </summary>
        [Descriptor]
        public string LRBrace_Splice_Material { get; set; }
        /// <summary>
        /// The splice bolt layout uses the same count, spacing and edge pattern as the other bolt
        /// groups. It has its own hole type and slot direction further down.
        /// </summary>
        [Descriptor]
        public string LRBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor]
        public int LRBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public int LRBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_Splice_Leh { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_Splice_Lev { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_Splice_t { get; set; }
        [Descriptor]
        public HoleTypes LRBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LRBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// This flag and the single thickness above are stored separately. Whatever the flag
        /// implies about plate count is left to code that reads both.
        /// </summary>
        [Descriptor]
        public Boolean LRBrace_Splice_Double { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRBrace_Splice_Ecc { get; set; }

        //=================   Lower Right Column
        [Descriptor]
        public GussetConnectorType LRColCnx_ClipType { get; set; }
        /// <summary>
        /// This is the sC counterpart of LLBrace_GussetPlate_sB. It is likewise declared beside a
        /// clip type choice, here for the lower right column connection.
        /// </summary>
        [Descriptor]
        public Structural.Units.Quantity LRBrace_GussetPlate_sC { get; set; }

        /// <summary>
        /// The LRColCnx_SP properties repeat the LLBeamCnx_SP layout in the same order. Comparing
        /// the two blocks side by side shows which fields one of them lacks.
        /// </summary>
        [Descriptor]
        public Structural.Units.Quantity LRColCnx_SP_tp { get; set; }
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
        [Descriptor]
        public Structural.Units.Quantity LRColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRColCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRColCnx_SP_BP_Lev { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRColCnx_SP_BP_Leh { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRColCnx_SP_a { get; set; }
        [Descriptor]
        public string LRColCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor]
        public Structural.Units.Quantity LRColCnx_SP_SP_welds_Weld_Size { get; set; }
        /// <summary>
        /// This is the last Quantity of the LRColCnx_SP group. Like the others it has no default
        /// beyond what its type provides until something assigns it.
        /// </summary>
        [Descriptor]
        public Structural.Units.Quantity LRColCnx_SP_Eccentricity { get; set; }

        /// <summary>
        ///  Select the following in case 'Welded'
        ///    BP_welds_Weld
        ///    BP_welds_Weld_Size
        /// </summary>
        [Descriptor]
        public string LRColCnx_DW_BP_welds_Weld { get; set; }
        #endregion
    }
}
