/*
 * Holds the settable parameters of the GPlateCBB steel connection as auto-properties, each marked
 * with the Descriptor attribute. The parameters cover bolt groups (bolt strings, row and column
 * counts, spacings, edge values, hole types and slot directions), plate thicknesses and materials,
 * weld names, sizes and draw types, and eccentricities, for the LColCnx, LeftColumn, URBrace and
 * URColCnx prefixes. Nothing here reads, derives or checks these values. Each stays as assigned on
 * the instance until it is set again, and an unassigned one holds its type's default.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Quantity = Bentley.Structural.Units.Quantity;

namespace ISConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// The first five properties spell out Bentley.Structural.Units.Quantity while the rest use
        /// the Quantity alias from the using directive. Both forms name the same type, so the
        /// spelling changes nothing. Their inner and outer bottom names match the LeftColumn
        /// bolt-group properties further down.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity RightColumnInnerBottomBoltBeamFlangeDistance { get; set; }
        
        /// <summary>
        /// Every descriptor is a plain auto-property: the setter stores whatever it is given and
        /// the getter returns it. This class therefore never rejects a zero or negative spacing,
        /// distance or thickness.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity RightColumnInnerBottomBoltSpaV { get; set; }
        
        /// <summary>
        /// Row counts are ints that start at 0 on a new instance. No minimum is enforced, so zero
        /// or negative counts are stored unchanged.
        /// </summary>
        [Descriptor]
        public int RightColumnOuterBottomBoltRow { get; set; }
        
        [Descriptor]
        public Bentley.Structural.Units.Quantity RightColumnOuterBottomBoltSpaV { get; set; }
        
        [Descriptor]
        public Bentley.Structural.Units.Quantity RightColumnOuterBottomBeamFlangeDistance { get; set; }
        
        /// <summary>
        /// An enum-typed descriptor starts at the enum's zero-valued member. An unassigned value
        /// therefore cannot be told apart from an explicit choice of that member. The LColCnx_SP_*
        /// and LColCnx_CA_* groups below are both held at all times, whatever this property is set
        /// to. Changing it clears neither group.
        /// </summary>
        [Descriptor] public GussetConnectorType LColCnx_ClipType { get; set; }
        [Descriptor] public Quantity LBeam_s { get; set; }
        [Descriptor] public Quantity LColCnx_SP_tp { get; set; }
        /// <summary>
        /// String descriptors for materials, bolts and welds start as null, not an empty string,
        /// until assigned. Nothing here compares them against any list of allowed names.
        /// </summary>
        [Descriptor] public string LColCnx_SP_Material { get; set; }
        [Descriptor] public string LColCnx_SP_BP_bolts_bolt { get; set; }
        /// <summary>
        /// Hole type and slot direction are separate properties for each bolt group, so setting one
        /// never alters the other.
        /// </summary>
        [Descriptor] public HoleTypes LColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// nrow and ncol are independent counts. The bolt total they imply (3 rows by 2 columns
        /// gives 6) is neither stored nor computed in this class.
        /// </summary>
        [Descriptor] public int LColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor] public int LColCnx_SP_BP_bolts_ncol { get; set; }
        /// <summary>
        /// spaH and spaV are independent Quantity values. Nothing ties either of them to the row or
        /// column counts above.
        /// </summary>
        [Descriptor] public Quantity LColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity LColCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor] public Quantity LColCnx_SP_BP_Lev { get; set; }
        [Descriptor] public Quantity LColCnx_SP_BP_Leh { get; set; }
        [Descriptor] public Quantity LColCnx_SP_a { get; set; }
        [Descriptor] public string LColCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor] public Quantity LColCnx_SP_SP_welds_Weld_Size { get; set; }
        [Descriptor] public Quantity LColCnx_SP_Eccentricity { get; set; }
        [Descriptor] public string LColCnx_CA_Angle { get; set; }
        [Descriptor] public string LColCnx_CA_Material { get; set; }
        /// <summary>
        /// LongSideOnSupport is a bool, so an unassigned value reads as false.
        /// </summary>
        [Descriptor] public bool LColCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor] public Quantity LColCnx_CA_Eccentricity { get; set; }
        /// <summary>
        /// LColCnx_CA_WeldedToSupport and LColCnx_CA_WeldedToBeam further down are two separate
        /// ConnectionTypes values. They are set independently, and the matching SP_* and BP_* bolt
        /// and weld groups exist whichever values they hold.
        /// </summary>
        [Descriptor] public ConnectionTypes LColCnx_CA_WeldedToSupport { get; set; }
        [Descriptor] public Quantity LColCnx_CA_Gage { get; set; }
        [Descriptor] public string LColCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes LColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LColCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor] public int LColCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor] public Quantity LColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor] public Quantity LColCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor] public Quantity LColCnx_CA_SP_Leh { get; set; }
        [Descriptor] public Quantity LColCnx_CA_SP_Lev { get; set; }
        [Descriptor] public string LColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor] public Quantity LColCnx_CA_SP_welds_Weld_Size { get; set; }
        /// <summary>
        /// The CA BP group that follows repeats the CA SP group's members one for one: bolt string,
        /// hole type, slot direction, nrow, ncol, spaH, spaV, Leh, Lev, weld and weld size.
        /// </summary>
        [Descriptor] public ConnectionTypes LColCnx_CA_WeldedToBeam { get; set; }
        [Descriptor] public string LColCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes LColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LColCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor] public int LColCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor] public Quantity LColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity LColCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor] public Quantity LColCnx_CA_BP_Leh { get; set; }
        [Descriptor] public Quantity LColCnx_CA_BP_Lev { get; set; }
        [Descriptor] public string LColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor] public Quantity LColCnx_CA_BP_welds_Weld_Size { get; set; }
        [Descriptor] public Quantity LColCnx_CA_SP_L { get; set; }
        #region From GPlateColumnBraceHolo
        /// <summary>
        /// #region directives only group lines for editors and have no effect at compile or run
        /// time. In this LeftColumn group, the column-plate bolts and the end-plate bolts each get
        /// their own hole type and slot direction. They share the single LeftColumnBolt string and
        /// the single LeftColumnSpaH, LeftColumnLev and LeftColumnLeh values.
        /// </summary>
        [Descriptor] public ExtendedPlateConfiguration LeftColumnBEPlateType { get; set; }
        [Descriptor] public string LeftColumnEndplateMaterial { get; set; }
        [Descriptor] public Quantity LeftColumnTp { get; set; }
        [Descriptor] public Quantity LeftColumnFlushExtensionDistance { get; set; }
        /// <summary>
        /// Top and bottom flange welds each carry three values: a WeldTypeDraw, a weld string and a
        /// size. The web shear weld carries only a string and a size.
        /// </summary>
        [Descriptor] public WeldTypeDraw LeftColumnBeamTopFlangeWeldType { get; set; }
        [Descriptor] public string LeftColumnBeamTopFlangeWeld { get; set; }
        [Descriptor] public Quantity LeftColumnBeamTopFlangeWeldSize { get; set; }
        [Descriptor] public WeldTypeDraw LeftColumnBeamBottomFlangeWeldType { get; set; }
        [Descriptor] public string LeftColumnBeamBottomFlangeWeld { get; set; }
        [Descriptor] public Quantity LeftColumnBeamBottomFlangeWeldSize { get; set; }
        [Descriptor] public string LeftColumnWebShearWeld { get; set; }
        [Descriptor] public Quantity LeftColumnWebShearWeldSize { get; set; }
        [Descriptor] public string LeftColumnBolt { get; set; }
        [Descriptor] public HoleTypes LeftColumnColumnPlateBoltsBoltHT { get; set; }
        [Descriptor] public SlotDirection LeftColumnColumnPlateBoltsBoltVertSlot { get; set; }
        [Descriptor] public HoleTypes LeftColumnEndPlateBoltsBoltHT { get; set; }
        [Descriptor] public SlotDirection LeftColumnEndPlateBoltsBoltVertSlot { get; set; }
        [Descriptor] public Quantity LeftColumnSpaH { get; set; }
        [Descriptor] public Quantity LeftColumnLev { get; set; }
        [Descriptor] public Quantity LeftColumnLeh { get; set; }
        /// <summary>
        /// Each of the four LeftColumn bolt groups (OuterTop, InnerTop, InnerBottom, OuterBottom)
        /// has a row count, a spacing and a beam-flange distance. The outer-bottom distance name
        /// omits "Bolt". The declaration order differs between groups, which does not matter
        /// because each is a separate named property.
        /// </summary>
        [Descriptor] public int LeftColumnOuterTopBoltRow { get; set; }
        [Descriptor] public Quantity LeftColumnOuterTopBoltSpaV { get; set; }
        [Descriptor] public Quantity LeftColumnOuterTopBoltBeamFlangeDistance { get; set; }
        [Descriptor] public int LeftColumnInnerTopBoltRow { get; set; }
        [Descriptor] public Quantity LeftColumnInnerTopBoltBeamFlangeDistance { get; set; }
        [Descriptor] public Quantity LeftColumnInnerTopBoltSpaV { get; set; }
        [Descriptor] public int LeftColumnInnerBottomBoltRow { get; set; }
        [Descriptor] public Quantity LeftColumnInnerBottomBoltBeamFlangeDistance { get; set; }
        [Descriptor] public Quantity LeftColumnInnerBottomBoltSpaV { get; set; }
        [Descriptor] public int LeftColumnOuterBottomBoltRow { get; set; }
        [Descriptor] public Quantity LeftColumnOuterBottomBoltSpaV { get; set; }
        [Descriptor] public Quantity LeftColumnOuterBottomBeamFlangeDistance { get; set; }
        #endregion
        #region From GPlateUpperRightBrace
        /// <summary>
        /// The gusset plate is described by a thickness, a material and two lengths, each a
        /// separate value with no relation enforced between them.
        /// </summary>
        [Descriptor] public Quantity URBrace_GussetPlate_t { get; set; }
        [Descriptor] public string URBrace_GussetPlate_Material { get; set; }
        [Descriptor] public Quantity URBrace_GussetPlate_VerLength { get; set; }
        [Descriptor] public Quantity URBrace_GussetPlate_HorLength { get; set; }
        [Descriptor] public Quantity URBrace_s { get; set; }
        [Descriptor] public Quantity UpperRightBraceDirectlyBoltedEndPlateBraceSetback { get; set; }
        /// <summary>
        /// URBrace_WithAngles and URBrace_WithPlates are independent bools that both start false.
        /// Nothing here stops both from being true at once.
        /// </summary>
        [Descriptor] public bool URBrace_WithAngles { get; set; }
        [Descriptor] public bool URBrace_WithPlates { get; set; }
        /// <summary>
        /// The URBrace_DC_* settings for end tee, end plate, cover plates, tie rod and flattened
        /// end coexist on every instance. Choosing a value for URBrace_DC_EndConnectionType does
        /// not reset any of them.
        /// </summary>
        [Descriptor] public ConnectionTypes URBrace_DC_Welded { get; set; }
        [Descriptor] public HollowSectionEndConnectionType URBrace_DC_EndConnectionType { get; set; }
        [Descriptor] public EndTeeConnectorType URBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor] public string URBrace_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor] public string URBrace_DC_EndTeeSection { get; set; }
        [Descriptor] public Quantity URBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor] public Quantity URBrace_DC_EndFlangePlateThickness { get; set; }
        [Descriptor] public string URBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor] public Quantity URBrace_DC_EndPlateThickness { get; set; }
        [Descriptor] public string URBrace_DC_CoverPlatesMaterial { get; set; }
        [Descriptor] public Quantity URBrace_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor] public Quantity URBrace_DC_CoverPlatesThickness { get; set; }
        [Descriptor] public string URBrace_DC_EndWeld { get; set; }
        [Descriptor] public Quantity URBrace_DC_EndWeldSize { get; set; }
        [Descriptor] public WeldTypeDraw URBrace_DC_EndWeldType { get; set; }
        [Descriptor] public Quantity URBrace_DC_EndTeeStemFlangeWeldSize { get; set; }
        [Descriptor] public Quantity URBrace_DC_EndPlateBraceWeldClearance { get; set; }
        /// <summary>
        /// URWeldReturn, URBraceDirectlyBoltedEndPlateSlottedWeldLength and
        /// UpperRightBraceDirectlyBoltedEndPlateBraceSetback use prefixes unlike their URBrace_
        /// neighbours. They are still ordinary descriptors of the same kind.
        /// </summary>
        [Descriptor] public bool URWeldReturn { get; set; }
        [Descriptor] public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        [Descriptor] public string URBrace_DC_Bolts_bolt { get; set; }
        [Descriptor] public HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// The gusset side has its own hole type and slot direction. It shares the URBrace_DC_Bolts
        /// string, counts, spacings and URBrace_DC_Leh and URBrace_DC_Lev with the brace side.
        /// </summary>
        [Descriptor] public HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// The bolt count implied by ncol and nrow (2 by 4 gives 8) is not stored. As elsewhere,
        /// zero or negative counts are accepted.
        /// </summary>
        [Descriptor] public int URBrace_DC_Bolts_ncol { get; set; }
        [Descriptor] public int URBrace_DC_Bolts_nrow { get; set; }
        [Descriptor] public Quantity URBrace_DC_Bolts_spaH { get; set; }
        [Descriptor] public Quantity URBrace_DC_Bolts_spaV { get; set; }
        [Descriptor] public Quantity URBrace_DC_Leh { get; set; }
        [Descriptor] public Quantity URBrace_DC_Lev { get; set; }
        [Descriptor] public string URBrace_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor] public Quantity URBrace_DC_TieRod_PlateThickness { get; set; }
        [Descriptor] public Quantity URBrace_DC_TieRod_Setback { get; set; }
        [Descriptor] public string URBrace_DC_TieRod_Weld { get; set; }
        [Descriptor] public Quantity URBrace_DC_TieRod_WeldSize { get; set; }
        [Descriptor] public Quantity URBrace_DC_TieRod_WeldLength { get; set; }
        [Descriptor] public Quantity URBrace_DC_TieRod_WeldClearance { get; set; }
        [Descriptor] public Quantity URBrace_FlattenedEndClearance { get; set; }
        [Descriptor] public Quantity URBrace_DC_Toe_L { get; set; }
        [Descriptor] public Quantity URBrace_DC_Heel_L { get; set; }
        [Descriptor] public string URBrace_DC_Weld { get; set; }
        [Descriptor] public Quantity URBrace_DC_Weld_Size { get; set; }
        [Descriptor] public Quantity URBrace_DC_s { get; set; }
        /// <summary>
        /// The claw group has a row count but no column count. A gage and a single spaV take the
        /// place of a second count and spacing.
        /// </summary>
        [Descriptor] public string URBrace_Claw_Angle { get; set; }
        [Descriptor] public string URBrace_Claw_Material { get; set; }
        [Descriptor] public bool URBrace_Claw_LSOGus { get; set; }
        [Descriptor] public string URBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor] public int URBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor] public Quantity URBrace_Claw_Gage { get; set; }
        [Descriptor] public Quantity URBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor] public HoleTypes URBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection URBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor] public Quantity URBrace_Claw_Leh { get; set; }
        [Descriptor] public Quantity URBrace_Claw_Lev { get; set; }
        [Descriptor] public Quantity URBrace_Claw_Ecc { get; set; }
        /// <summary>
        /// The splice group mirrors the bolt layout of the other groups: a bolt string, ncol, nrow,
        /// spaH, spaV, Leh, Lev, hole type and slot direction, plus a plate thickness.
        /// </summary>
        [Descriptor] public string URBrace_Splice_Material { get; set; }
        [Descriptor] public string URBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor] public int URBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor] public int URBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor] public Quantity URBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor] public Quantity URBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor] public Quantity URBrace_Splice_Leh { get; set; }
        [Descriptor] public Quantity URBrace_Splice_Lev { get; set; }
        [Descriptor] public Quantity URBrace_Splice_t { get; set; }
        [Descriptor] public HoleTypes URBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection URBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// URBrace_Splice_Double is a bool that reads as false until set. The single
        /// URBrace_Splice_t thickness is held whichever way it is set.
        /// </summary>
        [Descriptor] public bool URBrace_Splice_Double { get; set; }
        [Descriptor] public Quantity URBrace_Splice_Ecc { get; set; }
        #endregion

        #region From GPlateSide

        /// <summary>
        /// URColCnx_ClipType and the URColCnx_SP_* properties below match LColCnx_ClipType and the
        /// fifteen LColCnx_SP_* properties one for one, from tp through Eccentricity. The CA
        /// properties have no URColCnx counterpart here.
        /// </summary>
        [Descriptor] public GussetConnectorType URColCnx_ClipType { get; set; }
        /// <summary>
        /// URBrace_GussetPlate_sC sits in this group even though its prefix matches the gusset
        /// plate properties above. Its placement changes nothing, because regions carry no meaning
        /// for the compiler.
        /// </summary>
        [Descriptor] public Quantity URBrace_GussetPlate_sC { get; set; }
        [Descriptor] public Quantity URColCnx_SP_tp { get; set; }
        [Descriptor] public string URColCnx_SP_Material { get; set; }
        [Descriptor] public string URColCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes URColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection URColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int URColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor] public int URColCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor] public Quantity URColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity URColCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor] public Quantity URColCnx_SP_BP_Lev { get; set; }
        [Descriptor] public Quantity URColCnx_SP_BP_Leh { get; set; }
        [Descriptor] public Quantity URColCnx_SP_a { get; set; }
        [Descriptor] public string URColCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor] public Quantity URColCnx_SP_SP_welds_Weld_Size { get; set; }
        /// <summary>
        /// Like LColCnx_SP_Eccentricity, this value is stored as given, with no sign or range
        /// check.
        /// </summary>
        [Descriptor] public Quantity URColCnx_SP_Eccentricity { get; set; }
        
        #endregion
    }
}
