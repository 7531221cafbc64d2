/*
 * Declares part of the GussetPlateTGB connection class as a flat set of public auto-implemented
 * properties. Each property carries the framework's Descriptor attribute and holds one design
 * setting as a Quantity, string, int, bool or framework type. The settings fall into three runs
 * keyed by the UL, LL and L prefixes, and each run repeats much the same pattern of
 * end-connection, weld, bolt, tie-rod, claw and splice values. No property computes or checks
 * anything: values are stored exactly as set and read back unchanged. Any rule linking them
 * therefore lives outside these declarations.
 */
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;

namespace NZSConnectionDesign.Connections
{

    public partial class GussetPlateTGB : SteelConnectionElements.SteelConnection, IGussetPlateTGB, IConnection
    {
        #region Descriptors

        /// <summary>
        /// Begins the UL-prefixed settings with the cover-plate component type. The LL and L runs
        /// declare counterparts that differ only in prefix, so the matching setting for another
        /// branch is found by swapping UL for LL or L.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public PlateComponentType ULBranch_DC_CoverPlatesComponentType { get; set; }

        /// <summary>
        /// Held as a plain string rather than a dedicated type, so the setter accepts any text,
        /// including an empty string. Until it is assigned, it reads as null.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string ULBranch_DC_EndWeld { get; set; }

        /// <summary>
        /// The end weld's size lives in this separate Quantity. Changing ULBranch_DC_EndWeld leaves
        /// the stored size untouched, so the two can disagree unless the caller updates both.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_EndWeldSize { get; set; }

        /// <summary>
        /// No initializer is given, so this holds default(WeldTypeDraw) until assigned. Nothing in
        /// this part of the class sets a starting value for the end weld type.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public WeldTypeDraw ULBranch_DC_EndWeldType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_EndTeeStemFlangeWeldSize { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// This flag and the Quantity after it join the prefix to the rest of the name without an
        /// underscore, unlike their neighbours. A text search for ULBranch_ therefore misses both.
        /// An unassigned bool reads false.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ULBranchDirectlyWeldReturn { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// The bolt choice is free text. The hole type and slot direction that follow are stored
        /// beside it but are not derived from it, so setting the bolt leaves them as they were.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string ULBranch_DC_Bolts_bolt { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes ULBranch_DC_Bolts_bolt_HT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection ULBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The gusset-side hole type and slot direction have their own backing fields, apart from
        /// the ULBranch_ pair just above. The branch and gusset holes can therefore hold different
        /// values, and writing one pair does not alter the other.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes ULGusset_DC_Bolts_bolt_HT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection ULGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// A plain int with no range check: zero or a negative number is stored as given, and a
        /// count that was never set reads 0. The same holds for every int descriptor in this part
        /// of the class.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int ULBranch_DC_Bolts_ncol { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int ULBranch_DC_Bolts_nrow { get; set; }

        /// <summary>
        /// The H and V spacings are two separate Quantities beside the two counts above. Nothing
        /// here ties a spacing to its count, so a spacing can be set while the matching count is
        /// still 0.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_Bolts_spaH { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_Bolts_spaV { get; set; }

        /// <summary>
        /// Leh and Lev are stored independently of the spacings and counts. Any check that these
        /// values fit together has to be made by the code that reads them, not by these setters.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_Leh { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_Lev { get; set; }

        /// <summary>
        /// Starts the TieRod_ run: a material string, then thickness, component type, setback and
        /// weld values. Each is its own auto-property, with no link to the end-plate or cover-plate
        /// settings of the same branch.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string ULBranch_DC_TieRod_PlateMaterial { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_TieRod_PlateThickness { get; set; }

        /// <summary>
        /// A PlateComponentType separate from the cover-plate and splice-plate ones, so each plate
        /// kind in the UL run can take its own component type.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public PlateComponentType ULBranch_DC_TieRod_PlateComponentType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_TieRod_Setback { get; set; }

        /// <summary>
        /// The tie-rod weld name, size, length and clearance are four independent values. A null
        /// name or an unset size is accepted without complaint.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string ULBranch_DC_TieRod_Weld { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_TieRod_WeldSize { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_TieRod_WeldLength { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_TieRod_WeldClearance { get; set; }

        /// <summary>
        /// Named without the DC_ segment that its neighbours carry, so a search keyed on
        /// ULBranch_DC_ will not find it.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_FlattenedEndClearance { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_Toe_L { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_Heel_L { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string ULBranch_DC_Weld { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_Weld_Size { get; set; }

        /// <summary>
        /// Stored apart from every other s-suffixed value. The UL run here declares only this DC_
        /// form, whereas the LL run declares both LLBranch_s and LLBranch_DC_s.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_DC_s { get; set; }

        /// <summary>
        /// Begins the Claw_ settings: angle and material as free text, a flag, then bolt, gage,
        /// spacing, hole, edge and eccentricity values. The claw bolt pattern has a row count and
        /// one spacing but no ncol or spaH, unlike the DC_ and Splice_ bolt groups.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string ULBranch_Claw_Angle { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string ULBranch_Claw_Material { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ULBranch_Claw_LSOGus { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string ULBranch_Claw_Bolts_bolt { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int ULBranch_Claw_Bolts_nrow { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_Claw_Gage { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_Claw_Bolts_spaV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes ULBranch_Claw_Bolts_bolt_HT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection ULBranch_Claw_Bolts_bolt_VertSlot { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_Claw_Leh { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_Claw_Lev { get; set; }

        /// <summary>
        /// The eccentricity has no sign rule enforced here, so whatever Quantity is assigned is
        /// kept exactly as given.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_Claw_Ecc { get; set; }

        /// <summary>
        /// Begins the Splice_ settings. These mirror the DC_ bolt layout: material, component type,
        /// bolt text, two counts, two spacings, two edge values and a thickness.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string ULBranch_Splice_Material { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public PlateComponentType ULBranch_Splice_PlatesComponentType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string ULBranch_Splice_Bolts_bolt { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int ULBranch_Splice_Bolts_ncol { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int ULBranch_Splice_Bolts_nrow { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_Splice_Bolts_spaH { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_Splice_Bolts_spaV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_Splice_Leh { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_Splice_Lev { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_Splice_t { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes ULBranch_Splice_Bolts_bolt_HT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection ULBranch_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// An independent flag: switching it does not change the splice thickness, bolt counts or
        /// eccentricity, which keep their own stored values.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ULBranch_Splice_Double { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBranch_Splice_Ecc { get; set; }

        /// <summary>
        /// Opens the LL-prefixed run with settings typed ConnectionTypes and
        /// HollowSectionEndConnectionType. Neither has an initializer, so each holds its type's
        /// default until assigned.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public ConnectionTypes LLBranch_DC_Welded { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HollowSectionEndConnectionType LLBranch_DC_EndConnectionType { get; set; }
        /// <summary>
        /// LLBranch_s drops the DC_ segment. It is a distinct property from LLBranch_DC_s further
        /// down the LL run.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_s { get; set; }

        /// <summary>
        /// WithAngles and WithPlates are two independent bools rather than one choice, so both may
        /// be true or both false at once. Neither setter rules out any combination.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool LLBranch_WithAngles { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool LLBranch_WithPlates { get; set; }

        /// <summary>
        /// The end tee is described by a connector type, then by material and section as free-text
        /// strings. A section string left unassigned reads as null, not as an empty name.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public EndTeeConnectorType LLBranch_DC_EndTeeConnectorType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBranch_DC_EndTeeConnectorMaterial { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBranch_DC_EndTeeSection { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_EndTeePlateThickness { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_EndFlangePlateThickness { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBranch_DC_EndPlateMaterial { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_EndPlateThickness { get; set; }

        /// <summary>
        /// LLPlateType breaks the LLBranch_ naming pattern. It is separate from
        /// LLBranch_DC_CoverPlatesComponentType and LLBranch_DC_TieRod_PlateComponentType, so each
        /// can carry its own value.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public PlateComponentType LLPlateType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBranch_DC_CoverPlatesMaterial { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_CoverPlatesSpliceGap { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_CoverPlatesThickness { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public PlateComponentType LLBranch_DC_CoverPlatesComponentType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBranch_DC_EndWeld { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_EndWeldSize { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public WeldTypeDraw LLBranch_DC_EndWeldType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_EndTeeStemFlangeWeldSize { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// As in the UL run, this flag and the next Quantity omit the underscore after the prefix,
        /// so a search for LLBranch_ misses them.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool LLBranchDirectlyWeldReturn { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBranch_DC_Bolts_bolt { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes LLBranch_DC_Bolts_bolt_HT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection LLBranch_DC_Bolts_bolt_VertSlot { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes LLGusset_DC_Bolts_bolt_HT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection LLGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The LL bolt counts and spacings repeat the UL pattern, but no values are shared between
        /// the runs, since every property has its own backing store.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int LLBranch_DC_Bolts_ncol { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int LLBranch_DC_Bolts_nrow { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_Bolts_spaH { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_Bolts_spaV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_Leh { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_Lev { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBranch_DC_TieRod_PlateMaterial { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_TieRod_PlateThickness { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public PlateComponentType LLBranch_DC_TieRod_PlateComponentType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_TieRod_Setback { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBranch_DC_TieRod_Weld { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_TieRod_WeldSize { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_TieRod_WeldLength { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_TieRod_WeldClearance { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_FlattenedEndClearance { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_Toe_L { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_Heel_L { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBranch_DC_Weld { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_Weld_Size { get; set; }

        /// <summary>
        /// Independent of LLBranch_s at the start of the LL run. The two are stored separately, and
        /// writing one leaves the other unchanged.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_DC_s { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBranch_Claw_Angle { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBranch_Claw_Material { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool LLBranch_Claw_LSOGus { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBranch_Claw_Bolts_bolt { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int LLBranch_Claw_Bolts_nrow { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_Claw_Gage { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_Claw_Bolts_spaV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes LLBranch_Claw_Bolts_bolt_HT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection LLBranch_Claw_Bolts_bolt_VertSlot { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_Claw_Leh { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_Claw_Lev { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_Claw_Ecc { get; set; }

        /// <summary>
        /// The LL splice settings repeat the UL splice layout under their own names. A change to
        /// one branch's splice values therefore has no effect on the other.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBranch_Splice_Material { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public PlateComponentType LLBranch_Splice_PlatesComponentType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBranch_Splice_Bolts_bolt { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int LLBranch_Splice_Bolts_ncol { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int LLBranch_Splice_Bolts_nrow { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_Splice_Bolts_spaH { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_Splice_Bolts_spaV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_Splice_Leh { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_Splice_Lev { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_Splice_t { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes LLBranch_Splice_Bolts_bolt_HT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection LLBranch_Splice_Bolts_bolt_VertSlot { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool LLBranch_Splice_Double { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBranch_Splice_Ecc { get; set; }

        /// <summary>
        /// Opens the L-prefixed run with the same leading pair of settings as the LL run. As
        /// everywhere here, these are independent auto-properties with no state shared between
        /// prefixes.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public ConnectionTypes LBranch_DC_Welded { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HollowSectionEndConnectionType LBranch_DC_EndConnectionType { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_s { get; set; }

        /// <summary>
        /// Two independent bools again: both can be set together or both left false, and the
        /// setters accept either.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool LBranch_WithAngles { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool LBranch_WithPlates { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public EndTeeConnectorType LBranch_DC_EndTeeConnectorType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LBranch_DC_EndTeeConnectorMaterial { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LBranch_DC_EndTeeSection { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_EndTeePlateThickness { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_EndFlangePlateThickness { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LBranch_DC_EndPlateMaterial { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_EndPlateThickness { get; set; }

        /// <summary>
        /// LPlateType follows the LLPlateType naming. It is separate from the L cover-plate and
        /// tie-rod component types.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public PlateComponentType LPlateType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LBranch_DC_CoverPlatesMaterial { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_CoverPlatesSpliceGap { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_CoverPlatesThickness { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public PlateComponentType LBranch_DC_CoverPlatesComponentType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LBranch_DC_EndWeld { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_EndWeldSize { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public WeldTypeDraw LBranch_DC_EndWeldType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_EndTeeStemFlangeWeldSize { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// This L-run flag and the Quantity that follows also omit the underscore after the prefix.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool LBranchDirectlyWeldReturn { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LBranch_DC_Bolts_bolt { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes LBranch_DC_Bolts_bolt_HT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection LBranch_DC_Bolts_bolt_VertSlot { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes LGusset_DC_Bolts_bolt_HT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection LGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The L bolt counts are unchecked ints that read 0 until set, like their UL and LL
        /// counterparts.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int LBranch_DC_Bolts_ncol { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int LBranch_DC_Bolts_nrow { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_Bolts_spaH { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_Bolts_spaV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_Leh { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_Lev { get; set; }

        /// <summary>
        /// The L tie-rod run closes the region: material, thickness, component type, setback, weld
        /// name, size and length, each held as its own auto-property.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string LBranch_DC_TieRod_PlateMaterial { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_TieRod_PlateThickness { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public PlateComponentType LBranch_DC_TieRod_PlateComponentType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_TieRod_Setback { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LBranch_DC_TieRod_Weld { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_TieRod_WeldSize { get; set; }

        /// <summary>
        /// The last descriptor in the region. Like the others, it stores its Quantity as given,
        /// with no check against the setback or plate thickness above.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LBranch_DC_TieRod_WeldLength { get; set; }
        #endregion
    }
}
