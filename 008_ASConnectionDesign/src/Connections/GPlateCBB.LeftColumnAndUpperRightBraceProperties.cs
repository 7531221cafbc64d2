/*
 * Declares the settable values of the partial class GPlateCBB, grouped by name prefix: the
 * remaining right-column bolt rows, the LColCnx_ clip components, a LeftColumn end-plate layout,
 * and the upper-right gusset and brace-end options. Every member is an auto-property tagged
 * [Descriptor] with no body, so a value is stored exactly as assigned. No setter checks ranges or
 * keeps related values consistent, and setting them needs no particular order. Until assigned,
 * each int reads 0, each bool false, each string null, and each enum the value 0 of its type.
 */
namespace ASConnectionDesign.Connections
{
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Model;
    using ConnectionDesignFramework.Registry;
    using SteelFrameConnectionElements;

    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB
    {
        /// <summary>
        /// This property and the six after it match, name for name, the inner-top, inner-bottom and
        /// outer-bottom members of the LeftColumn bolt layout further down. The two sides are
        /// separate fields, so editing one never changes the other.
        /// </summary>
        [Descriptor]
        public Quantity RightColumnInnerTopBoltSpaV { get; set; }
        [Descriptor]
        public int RightColumnInnerBottomBoltRow { get; set; }
        [Descriptor]
        public Quantity RightColumnInnerBottomBoltBeamFlangeDistance { get; set; }
        [Descriptor]
        public Quantity RightColumnInnerBottomBoltSpaV { get; set; }
        [Descriptor]
        public int RightColumnOuterBottomBoltRow { get; set; }
        [Descriptor]
        public Quantity RightColumnOuterBottomBoltSpaV { get; set; }
        [Descriptor]
        public Quantity RightColumnOuterBottomBeamFlangeDistance { get; set; }

        //#### LComponents

        [Descriptor]
        public GussetConnectorType LColCnx_ClipType { get; set; }  
        /// <summary>
        /// LColCnx_ClipType above picks a GussetConnectorType value. The SP and CA groups below
        /// keep their values whichever type is picked, because no setter clears the group that goes
        /// unused.
        /// </summary>
        [Descriptor]
        public Quantity LBeam_s { get; set; }  
        /// <summary>
        /// The SP group holds a plate type, thickness and material, then a BP bolt group and an SP
        /// weld given as a weld string plus a size.
        /// </summary>
        [Descriptor]
        public PlateComponentType LColCnx_SP_PlateType { get; set; }
        [Descriptor]
        public Quantity LColCnx_SP_tp { get; set; }
        [Descriptor]
        public string LColCnx_SP_Material { get; set; }
        /// <summary>
        /// A bolt group is spread over separate fields: bolt string, hole type, slot direction, row
        /// and column counts, horizontal and vertical spacing, and the Lev and Leh edge distances.
        /// Changing nrow does not rescale spaV or move the edges, so whoever changes one must set
        /// the others.
        /// </summary>
        [Descriptor]
        public string LColCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes LColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// With the defaults, nrow and ncol both read 0. A bolt count taken as nrow times ncol
        /// therefore reads 0 until both are assigned, for example 3 times 2 gives 6 once set.
        /// </summary>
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
        /// The CA group repeats the bolt and weld pattern twice, once under CA_SP_ and once under
        /// CA_BP_. Each copy has its own bolt string, hole type, counts, spacings, edge distances
        /// and weld.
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
        /// WeldedToSupport and WeldedToBeam, further down, are independent ConnectionTypes fields.
        /// Both CA bolt groups keep their values whatever either field holds.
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
        [Descriptor]
        public Quantity LColCnx_CA_SP_L { get; set; }
 
        //####/LComponents

        [Descriptor]
        public ExtendedPlateConfiguration LeftColumnBEPlateType { get; set; }
        /// <summary>
        /// The LeftColumn end-plate set starts with the plate configuration, material, thickness
        /// Tp, component type and two flush extension distances. The flange and web welds and one
        /// bolt layout follow.
        /// </summary>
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
        /// Each beam flange weld takes three fields: a WeldTypeDraw kind, a weld string and a size.
        /// The web shear weld below has only the string and the size.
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
        /// One bolt string serves the whole layout, but hole type and slot direction are held
        /// twice. The ColumnPlate pair and the EndPlate pair can differ for the same bolts.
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
        /// <summary>
        /// SpaH, Lev and Leh are single values shared by the four row groups below. Each group adds
        /// its own row count, vertical spacing and beam flange distance.
        /// </summary>
        [Descriptor]
        public Quantity LeftColumnSpaH { get; set; }
        [Descriptor]
        public Quantity LeftColumnLev { get; set; }
        [Descriptor]
        public Quantity LeftColumnLeh { get; set; }
        /// <summary>
        /// The four groups are outer top, inner top, inner bottom and outer bottom. A group whose
        /// row count is 0 still keeps its spacing and flange distance, since nothing clears them.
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
        /// The upper-right set starts with the gusset plate thickness, material, component type,
        /// and vertical and horizontal lengths. The brace connector selection and the fields for
        /// each connector form follow.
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
        /// URBrace_ConnectorType is independent of the bools and groups below. The tie-rod,
        /// combination, claw and splice fields keep their values whatever connector type is
        /// selected.
        /// </summary>
        [Descriptor]
        public BraceConnectorType URBrace_ConnectorType { get; set; }
        [Descriptor]
        public Quantity URBrace_s { get; set; }
        [Descriptor]
        public Quantity UpperRightBraceDirectlyBoltedEndPlateBraceSetback { get; set; }
        /// <summary>
        /// WithAngles and WithPlates are two separate bools, and no setter makes them exclusive. A
        /// new instance has both false.
        /// </summary>
        [Descriptor]
        public bool URBrace_WithAngles { get; set; }
        [Descriptor]
        public bool URBrace_WithPlates { get; set; }
        [Descriptor]
        public ConnectionTypes URBrace_DC_Welded { get; set; }
        /// <summary>
        /// The end connection fields sit side by side for several end forms. They cover end tee
        /// type, material, section and plate thickness, an end flange plate thickness, end plate
        /// material and thickness, and cover plates with a splice gap.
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
        public Quantity URBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_EndFlangePlateThickness { get; set; }
        [Descriptor]
        public string URBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_EndPlateThickness { get; set; }
        /// <summary>
        /// URPlateType, declared among the end-plate fields, and URGussetPlateType above are
        /// separate PlateComponentType fields, so the two can hold different values.
        /// </summary>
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
        [Descriptor]
        public string URBrace_DC_EndWeld { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_EndWeldSize { get; set; }
        /// <summary>
        /// The end weld has a WeldTypeDraw kind next to its string and size. A separate size for
        /// the tee stem-to-flange weld and a plate-to-brace weld clearance follow.
        /// </summary>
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
        [Descriptor]
        public string URBrace_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// This bolt group has one bolt string but two hole-type and slot-direction pairs, one
        /// under URBrace_ and one under URGusset_, and each pair is set independently.
        /// </summary>
        [Descriptor]
        public HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; }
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

        //tie rod brace
        [Descriptor]
        public string URBrace_DC_TieRod_PlateMaterial { get; set; }
        /// <summary>
        /// The tie-rod group keeps its own plate material, thickness, component type, setback, and
        /// weld string, size, length and clearance. These are apart from the gusset and end-plate
        /// fields above.
        /// </summary>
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
      
        //combination
        [Descriptor]
        public Quantity URBrace_FlattenedEndClearance { get; set; }
        /// <summary>
        /// The combination group stores toe and heel lengths as two Quantities, plus a weld string
        /// and size. Its URBrace_DC_s is a separate field from URBrace_s above.
        /// </summary>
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

        //claw bolted
        [Descriptor]
        public string URBrace_Claw_Angle { get; set; }
        /// <summary>
        /// The claw group holds an angle string, a material and the LSOGus flag. Its bolt group has
        /// nrow and spaV but no column count or horizontal spacing, and Gage is its only crosswise
        /// dimension.
        /// </summary>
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

        //double bolted
        [Descriptor]
        public string URBrace_Splice_Material { get; set; }
        /// <summary>
        /// The splice group has a single thickness, URBrace_Splice_t, and a Double flag. No setter
        /// links the two, so the thickness stays as assigned whichever way the flag is set.
        /// </summary>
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
        /// These URColCnx_ fields follow the start of the LColCnx_ clip set: clip type, plate type,
        /// thickness, material and bolt string. URBrace_GussetPlate_sC is declared among them.
        /// </summary>
        [Descriptor]
        public GussetConnectorType URColCnx_ClipType { get; set; }
        [Descriptor]
        public Quantity URBrace_GussetPlate_sC { get; set; }
        [Descriptor]
        public PlateComponentType URColCnx_SP_PlateType{ get; set; }
        [Descriptor]
        public Quantity URColCnx_SP_tp { get; set; }
        [Descriptor]
        public string URColCnx_SP_Material { get; set; }
        [Descriptor]
        public string URColCnx_SP_BP_bolts_bolt { get; set; }
    }
}
