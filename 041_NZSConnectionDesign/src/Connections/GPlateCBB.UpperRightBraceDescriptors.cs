/*
 * Declares, as one part of the partial class GPlateCBB, public auto-properties that each carry the
 * Descriptor attribute. The first region holds right column inner and outer bottom bolt-row
 * settings. The Hidden properties region holds the LColCnx_ members, the LeftColumn end-plate and
 * bolt-row members, the URBrace_ and URGusset_ members and the opening URColCnx_ members. No
 * member here computes or checks anything: each setter stores whatever is assigned. Any range or
 * ordering rules therefore live in the code that reads these values. Lengths use Quantity, counts
 * use int, flags use bool, choices use enums, and bolt, weld, material and section names use
 * string.
 */
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        #region User input properties

        // Right side fields
        [Descriptor]
        public int RightColumnInnerBottomBoltRow { get; set; }

        [Descriptor]
        public Quantity RightColumnInnerBottomBoltBeamFlangeDistance { get; set; }

        [Descriptor]
        public Quantity RightColumnInnerBottomBoltSpaV { get; set; }

        /// <summary>
        /// The outer bottom set declares its spacing before its flange distance, the reverse of the
        /// inner set above. Its flange-distance name has no Bolt in it, the same as
        /// LeftColumnOuterBottomBeamFlangeDistance further down.
        /// </summary>
        [Descriptor]
        public int RightColumnOuterBottomBoltRow { get; set; }

        [Descriptor]
        public Quantity RightColumnOuterBottomBoltSpaV { get; set; }

        [Descriptor]
        public Quantity RightColumnOuterBottomBeamFlangeDistance { get; set; }

        #endregion

        #region Hidden properties
        /// <summary>
        /// The LColCnx_ members start here. Each of their bolt groups follows one shape: a bolt
        /// string, a HoleTypes and a SlotDirection, int row and column counts, Quantity spacings
        /// spaH and spaV, and Quantity Leh and Lev.
        /// </summary>
        [Descriptor]
        public GussetConnectorType LColCnx_ClipType { get; set; }

        [Descriptor]
        public Quantity LBeam_s { get; set; }

        [Descriptor]
        public PlateComponentType LColCnx_SP_PlateType { get; set; }

        [Descriptor]
        public Quantity LColCnx_SP_tp { get; set; }

        [Descriptor]
        public string LColCnx_SP_Material { get; set; }

        [Descriptor]
        public string LColCnx_SP_BP_bolts_bolt { get; set; }

        /// <summary>
        /// Each bolt group in this file pairs a HoleTypes with a SlotDirection. Until assigned,
        /// both hold their enum's zero value, which need not be a named member.
        /// </summary>
        [Descriptor]
        public HoleTypes LColCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LColCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int LColCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity LColCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LColCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LColCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Quantity LColCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Quantity LColCnx_SP_a { get; set; }

        [Descriptor]
        public string LColCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity LColCnx_SP_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public Quantity LColCnx_SP_Eccentricity { get; set; }

        /// <summary>
        /// The CA_ members form a set beside the SP_ members above. They carry their own material,
        /// eccentricity and two separate bolt groups, SP_ and BP_.
        /// </summary>
        [Descriptor]
        public string LColCnx_CA_Angle { get; set; }

        [Descriptor]
        public string LColCnx_CA_Material { get; set; }

        [Descriptor]
        public bool LColCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity LColCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// ConnectionTypes is used twice in the CA_ set, here and in LColCnx_CA_WeldedToBeam. Each
        /// has its own weld string and size under SP_welds and BP_welds.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LColCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public Quantity LColCnx_CA_Gage { get; set; }

        [Descriptor]
        public string LColCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LColCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LColCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int LColCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity LColCnx_CA_SP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LColCnx_CA_SP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LColCnx_CA_SP_Leh { get; set; }

        [Descriptor]
        public Quantity LColCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public string LColCnx_CA_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity LColCnx_CA_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public ConnectionTypes LColCnx_CA_WeldedToBeam { get; set; }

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
        public Quantity LColCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LColCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LColCnx_CA_BP_Leh { get; set; }

        [Descriptor]
        public Quantity LColCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public string LColCnx_CA_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity LColCnx_CA_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// This CA_SP_ length is declared after the BP_ weld members, apart from the other CA_SP_
        /// members.
        /// </summary>
        [Descriptor]
        public Quantity LColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// The LeftColumn end-plate members start here, with no LColCnx_ prefix. They are separate
        /// properties from the LColCnx_SP_ plate members, so setting one group leaves the other
        /// unchanged.
        /// </summary>
        [Descriptor]
        public ExtendedPlateConfiguration LeftColumnBEPlateType { get; set; }

        [Descriptor]
        public string LeftColumnEndplateMaterial { get; set; }

        [Descriptor]
        public Quantity LeftColumnTp { get; set; }

        [Descriptor]
        public PlateComponentType LeftColumnEndPlateComponentType { get; set; }

        [Descriptor]
        public Quantity LeftColumnFlushExtensionDistance { get; set; }

        [Descriptor]
        public Quantity LeftColumnBottomFlushExtensionDistance { get; set; }

        /// <summary>
        /// Top and bottom flange welds each carry their own WeldTypeDraw, weld string and size, so
        /// they can differ.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw LeftColumnBeamTopFlangeWeldType { get; set; }

        [Descriptor]
        public string LeftColumnBeamTopFlangeWeld { get; set; }

        [Descriptor]
        public Quantity LeftColumnBeamTopFlangeWeldSize { get; set; }

        [Descriptor]
        public WeldTypeDraw LeftColumnBeamBottomFlangeWeldType { get; set; }

        [Descriptor]
        public string LeftColumnBeamBottomFlangeWeld { get; set; }

        [Descriptor]
        public Quantity LeftColumnBeamBottomFlangeWeldSize { get; set; }

        [Descriptor]
        public string LeftColumnWebShearWeld { get; set; }

        [Descriptor]
        public Quantity LeftColumnWebShearWeldSize { get; set; }

        /// <summary>
        /// A single bolt string serves both hole settings that follow, one for the column plate and
        /// one for the end plate. Each of those has its own HoleTypes and SlotDirection.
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
        public Quantity LeftColumnSpaH { get; set; }

        [Descriptor]
        public Quantity LeftColumnLev { get; set; }

        [Descriptor]
        public Quantity LeftColumnLeh { get; set; }

        /// <summary>
        /// Four bolt-row sets follow: outer top, inner top, inner bottom, outer bottom. Each has an
        /// int row count, a vertical spacing and a beam-flange distance, and the field order within
        /// a set varies. The right side in the first region declares only the two bottom sets.
        /// </summary>
        [Descriptor]
        public int LeftColumnOuterTopBoltRow { get; set; }

        [Descriptor]
        public Quantity LeftColumnOuterTopBoltSpaV { get; set; }

        [Descriptor]
        public Quantity LeftColumnOuterTopBoltBeamFlangeDistance { get; set; }

        [Descriptor]
        public int LeftColumnInnerTopBoltRow { get; set; }

        [Descriptor]
        public Quantity LeftColumnInnerTopBoltBeamFlangeDistance { get; set; }

        [Descriptor]
        public Quantity LeftColumnInnerTopBoltSpaV { get; set; }

        [Descriptor]
        public int LeftColumnInnerBottomBoltRow { get; set; }

        [Descriptor]
        public Quantity LeftColumnInnerBottomBoltBeamFlangeDistance { get; set; }

        [Descriptor]
        public Quantity LeftColumnInnerBottomBoltSpaV { get; set; }

        [Descriptor]
        public int LeftColumnOuterBottomBoltRow { get; set; }

        [Descriptor]
        public Quantity LeftColumnOuterBottomBoltSpaV { get; set; }

        [Descriptor]
        public Quantity LeftColumnOuterBottomBeamFlangeDistance { get; set; }

        /// <summary>
        /// The URBrace_ gusset plate members start here: thickness, material, component type and
        /// two lengths.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_GussetPlate_t { get; set; }

        [Descriptor]
        public string URBrace_GussetPlate_Material { get; set; }

        [Descriptor]
        public PlateComponentType URGussetPlateType { get; set; }

        [Descriptor]
        public Quantity URBrace_GussetPlate_VerLength { get; set; }

        [Descriptor]
        public Quantity URBrace_GussetPlate_HorLength { get; set; }

        /// <summary>
        /// URBrace_s is a separate property from URBrace_DC_s and URBrace_GussetPlate_sC; assigning
        /// one leaves the others unchanged.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_s { get; set; }

        [Descriptor]
        public Quantity UpperRightBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        /// <summary>
        /// These two flags are independent bools, both false until set. Nothing here stops them
        /// from being true together or false together.
        /// </summary>
        [Descriptor]
        public bool URBrace_WithAngles { get; set; }

        [Descriptor]
        public bool URBrace_WithPlates { get; set; }

        /// <summary>
        /// The URBrace_DC_ members start here. They cover welding, the end connection type, end
        /// tee, end plate, cover plate, tie rod and toe/heel lengths, each as separate stored
        /// values.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URBrace_DC_Welded { get; set; }

        [Descriptor]
        public HollowSectionEndConnectionType URBrace_DC_EndConnectionType { get; set; }

        [Descriptor]
        public EndTeeConnectorType URBrace_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string URBrace_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string URBrace_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public string URBrace_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_EndPlateThickness { get; set; }

        [Descriptor]
        public PlateComponentType URPlateType { get; set; }

        [Descriptor]
        public string URBrace_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_CoverPlatesThickness { get; set; }

        [Descriptor]
        public PlateComponentType URBrace_DC_CoverPlatesComponentType { get; set; }

        /// <summary>
        /// The end weld has a string, a size and a WeldTypeDraw. The tee stem-flange weld has only
        /// a size in this file.
        /// </summary>
        [Descriptor]
        public string URBrace_DC_EndWeld { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_EndWeldSize { get; set; }

        [Descriptor]
        public WeldTypeDraw URBrace_DC_EndWeldType { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_EndTeeStemFlangeWeldSize { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_EndPlateBraceWeldClearance { get; set; }

        [Descriptor]
        public bool URWeldReturn { get; set; }

        [Descriptor]
        public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// One bolt string is declared for the DC bolts, while two HoleTypes/SlotDirection pairs
        /// follow, one under URBrace_DC_ and one under URGusset_DC_.
        /// </summary>
        [Descriptor]
        public string URBrace_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The column count is declared before the row count here, the reverse of the other bolt
        /// groups; declaration order has no effect on the stored values.
        /// </summary>
        [Descriptor]
        public int URBrace_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int URBrace_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_Leh { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_Lev { get; set; }

        /// <summary>
        /// The tie-rod members keep their own plate material, thickness, component type, setback
        /// and weld settings, apart from the end plate members above.
        /// </summary>
        [Descriptor]
        public string URBrace_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public PlateComponentType URBrace_DC_TieRod_PlateComponentType { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string URBrace_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_TieRod_WeldSize { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_TieRod_WeldClearance { get; set; }

        [Descriptor]
        public Quantity URBrace_FlattenedEndClearance { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_Heel_L { get; set; }

        [Descriptor]
        public string URBrace_DC_Weld { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_Weld_Size { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_s { get; set; }

        /// <summary>
        /// The Claw group has a row count but no column count, and uses Gage with spaV for spacing.
        /// URBrace_Claw_LSOGus is a bool, false until set.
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
        public Quantity URBrace_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity URBrace_Claw_Bolts_spaV { get; set; }

        [Descriptor]
        public HoleTypes URBrace_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity URBrace_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity URBrace_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity URBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// The Splice group has its own bolt group in the usual shape, plus thickness, eccentricity
        /// and the URBrace_Splice_Double flag.
        /// </summary>
        [Descriptor]
        public string URBrace_Splice_Material { get; set; }

        [Descriptor]
        public PlateComponentType URBrace_Splice_PlatesComponentType { get; set; }

        [Descriptor]
        public string URBrace_Splice_Bolts_bolt { get; set; }

        [Descriptor]
        public int URBrace_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public int URBrace_Splice_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_Leh { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_Lev { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_t { get; set; }

        [Descriptor]
        public HoleTypes URBrace_Splice_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public bool URBrace_Splice_Double { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// The URColCnx_ members open in the same order as the LColCnx_ set: clip type, then plate
        /// type, thickness and material, with URBrace_GussetPlate_sC placed among them.
        /// </summary>
        [Descriptor]
        public GussetConnectorType URColCnx_ClipType { get; set; }

        [Descriptor]
        public Quantity URBrace_GussetPlate_sC { get; set; }

        [Descriptor]
        public PlateComponentType URColCnx_SP_PlateType { get; set; }

        [Descriptor]
        public Quantity URColCnx_SP_tp { get; set; }

        [Descriptor]
        public string URColCnx_SP_Material { get; set; }


        [Descriptor]
        public string URColCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URColCnx_SP_BP_bolts_bolt_HT { get; set; }


        #endregion
    }
}
