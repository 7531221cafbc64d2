/*
 * Stores the GPlateCBB connection's input values as public auto-properties, each marked with the
 * argument-free Descriptor attribute, on a class that extends
 * SteelConnectionElements.SteelConnection and lists IGPlateCBB and IConnection. The properties
 * hold no logic: each getter returns exactly what the last setter stored, so values pass unchanged
 * between whatever writes and reads them, and no order of calls is required. Names fall into
 * prefixed groups (ULColCnx, ULBeamCnx, ULBrace, LLBrace, LLColCnx and a few others). Within a
 * group the same pattern recurs: string selections, enum choices, int counts, bool flags and
 * Quantity dimensions.
 */
using System; // Don't remove this
using System.Collections.Generic; // Don't remove this
using System.Linq;  // Don't remove this
using System.Text;  // Don't remove this
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework; // Don't remove this
using ConnectionDesignFramework.Joint;   // Don't remove this
using ConnectionDesignFramework.Model; // Don't remove this
using SteelFrameConnectionElements; // Don't remove this
using Bentley.Structural.Units; // Don't remove this
using ConnectionDesignFramework.Registry; // Don't remove this

namespace ISConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB, IConnection
    {
        #region Auto-generated Declarations
        /// <summary>
        /// Every property below has the same shape: the Descriptor attribute with no arguments,
        /// then an auto-property with a public get and set. Assigning a value runs no check,
        /// conversion or side effect, and changing one property never changes another.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULColCnx_DW_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// String-typed selections like this one are null on a new instance until set. The setter
        /// accepts any text, including an empty string, because nothing here compares it against a
        /// list of allowed names.
        /// </summary>
        [Descriptor()]
        public string ULColCnx_CA_Angle { get; set; }
        [Descriptor()]
        public string ULColCnx_CA_Material { get; set; }
        /// <summary>
        /// Bool properties default to false on a new instance, so this flag reads false until some
        /// caller sets it.
        /// </summary>
        [Descriptor()]
        public bool ULColCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_Eccentricity { get; set; }
        /// <summary>
        /// Enum-typed properties start at the enum's zero value. C# also lets an integer cast to
        /// the enum be stored here even if it matches no declared member, and the setter does not
        /// reject it.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.ConnectionTypes ULColCnx_CA_WeldedToSupport { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_Gage { get; set; }
        [Descriptor()]
        public string ULColCnx_CA_SP_bolts_bolt { get; set; }
        /// <summary>
        /// Hole type and slot direction are two separate properties. Either can be set without the
        /// other, and nothing in this class makes the slot direction follow from the hole type.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes ULColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection ULColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Int counts default to 0. Because the setter has no range check, zero or negative values
        /// are stored as given; any bound must be applied by the code that reads them.
        /// </summary>
        [Descriptor()]
        public int ULColCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor()]
        public int ULColCnx_CA_SP_bolts_ncol { get; set; }
        /// <summary>
        /// Quantity values are stored as given. Nothing here compares a spacing with the edge
        /// distances or lengths declared next to it, so an inconsistent set of dimensions is
        /// accepted.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_Leh { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_Lev { get; set; }
        [Descriptor()]
        public string ULColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_welds_Weld_Size { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.ConnectionTypes ULColCnx_CA_WeldedToBeam { get; set; }
        /// <summary>
        /// This BP group repeats the SP group's bolt, hole type, slot, row, column, spacing, edge
        /// and weld properties under its own names. Each pair is independent: setting an SP value
        /// leaves its BP counterpart untouched, and the reverse.
        /// </summary>
        [Descriptor()]
        public string ULColCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes ULColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection ULColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()]
        public int ULColCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor()]
        public int ULColCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_Leh { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_Lev { get; set; }
        [Descriptor()]
        public string ULColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// This length is declared after the BP group although its name carries the SP prefix.
        /// Declaration order within the class does not change how it is stored.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_L { get; set; }
        /// <summary>
        /// This enum choice sits ahead of the ULBeamCnx_SP and ULBeamCnx_CA groups. Setting it does
        /// not clear or alter either group, so both keep their last values whatever this property
        /// holds.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.GussetConnectorType ULBeamCnx_ClipType { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_sB { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_SP_tp { get; set; }
        [Descriptor()]
        public string ULBeamCnx_SP_Material { get; set; }
        [Descriptor()]
        public string ULBeamCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes ULBeamCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection ULBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()]
        public int ULBeamCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor()]
        public int ULBeamCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_Lev { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_Leh { get; set; }
        /// <summary>
        /// A stored Quantity like the others; no value is derived from the tp, bolt or edge
        /// properties around it.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_SP_a { get; set; }
        [Descriptor()]
        public string ULBeamCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_SP_SP_welds_Weld_Size { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_SP_Eccentricity { get; set; }
        [Descriptor()]
        public string ULBeamCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_DW_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// The ULBeamCnx_CA group mirrors the ULColCnx_CA group property for property under its own
        /// prefix, so values set for one are never seen through the other.
        /// </summary>
        [Descriptor()]
        public string ULBeamCnx_CA_Angle { get; set; }
        [Descriptor()]
        public string ULBeamCnx_CA_Material { get; set; }
        [Descriptor()]
        public bool ULBeamCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_CA_Eccentricity { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.ConnectionTypes ULBeamCnx_CA_WeldedToSupport { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_CA_Gage { get; set; }
        [Descriptor()]
        public string ULBeamCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes ULBeamCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection ULBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()]
        public int ULBeamCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor()]
        public int ULBeamCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_Leh { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_Lev { get; set; }
        [Descriptor()]
        public string ULBeamCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_welds_Weld_Size { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.ConnectionTypes ULBeamCnx_CA_WeldedToBeam { get; set; }
        [Descriptor()]
        public string ULBeamCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes ULBeamCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection ULBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()]
        public int ULBeamCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor()]
        public int ULBeamCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_Leh { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_Lev { get; set; }
        [Descriptor()]
        public string ULBeamCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_welds_Weld_Size { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_L { get; set; }
        /// <summary>
        /// The LL-prefixed properties start here. They use separate storage from the UL-prefixed
        /// ones above, so copying values between the two sets is left entirely to callers.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_t { get; set; }
        [Descriptor()]
        public string LLBrace_GussetPlate_Material { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_VerLength { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_HorLength { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_s { get; set; }
        /// <summary>
        /// Despite its long, unprefixed name, this is a plain stored Quantity like the shorter
        /// LLBrace properties.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LowerLeftBraceDirectlyBoltedEndPlateBraceSetback { get; set; }
        /// <summary>
        /// LLBrace_WithAngles and the next flag are independent bools. This class does not tie one
        /// to the other, so all four true/false combinations can be stored, including both true.
        /// </summary>
        [Descriptor()]
        public bool LLBrace_WithAngles { get; set; }
        [Descriptor()]
        public bool LLBrace_WithPlates { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.ConnectionTypes LLBrace_DC_Welded { get; set; }
        /// <summary>
        /// Choosing an end connection type does not reset the tee, plate, cover plate, weld or tie
        /// rod properties that follow. Each keeps its last value, so properties for an unchosen
        /// option may still hold data.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.HollowSectionEndConnectionType LLBrace_DC_EndConnectionType { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.EndTeeConnectorType LLBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor()]
        public string LLBrace_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor()]
        public string LLBrace_DC_EndTeeSection { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_EndFlangePlateThickness { get; set; }
        [Descriptor()]
        public string LLBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_EndPlateThickness { get; set; }
        [Descriptor()]
        public string LLBrace_DC_CoverPlatesMaterial { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_CoverPlatesThickness { get; set; }
        [Descriptor()]
        public string LLBrace_DC_EndWeld { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_EndWeldSize { get; set; }
        /// <summary>
        /// A drawing weld type enum stored beside the weld string and size above. The three are set
        /// separately, and a change to one is not carried into the others.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.WeldTypeDraw LLBrace_DC_EndWeldType { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_EndTeeStemFlangeWeldSize { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_EndPlateBraceWeldClearance { get; set; }
        /// <summary>
        /// Defaults to false on a new instance. No other property's value is changed when it is
        /// set.
        /// </summary>
        [Descriptor()]
        public bool LLWeldReturn { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        [Descriptor()]
        public string LLBrace_DC_Bolts_bolt { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes LLBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection LLBrace_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Hole type and slot direction for this prefix are stored apart from the LLBrace_DC bolt
        /// properties around them, so each pair must be set on its own.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes LLGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection LLGusset_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Column and row counts are separate ints with no range check; a value of 0 in either is
        /// stored without complaint.
        /// </summary>
        [Descriptor()]
        public int LLBrace_DC_Bolts_ncol { get; set; }
        [Descriptor()]
        public int LLBrace_DC_Bolts_nrow { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_Bolts_spaH { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_Bolts_spaV { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_Leh { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_Lev { get; set; }
        [Descriptor()]
        public string LLBrace_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_PlateThickness { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_Setback { get; set; }
        [Descriptor()]
        public string LLBrace_DC_TieRod_Weld { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_WeldSize { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_WeldLength { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_WeldClearance { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_FlattenedEndClearance { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_Toe_L { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_Heel_L { get; set; }
        [Descriptor()]
        public string LLBrace_DC_Weld { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_Weld_Size { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_DC_s { get; set; }
        /// <summary>
        /// The LLBrace_Claw group holds its own bolt selection, row count, spacing, hole and edge
        /// values. None are shared with or copied from the LLBrace_DC or LLBrace_Splice groups.
        /// </summary>
        [Descriptor()]
        public string LLBrace_Claw_Angle { get; set; }
        [Descriptor()]
        public string LLBrace_Claw_Material { get; set; }
        /// <summary>
        /// Bool flag for the claw group; false until set, with no effect on the angle or bolt
        /// properties near it.
        /// </summary>
        [Descriptor()]
        public bool LLBrace_Claw_LSOGus { get; set; }
        [Descriptor()]
        public string LLBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor()]
        public int LLBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_Claw_Gage { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes LLBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection LLBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_Claw_Leh { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_Claw_Lev { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_Claw_Ecc { get; set; }
        /// <summary>
        /// The LLBrace_Splice group holds bolt, spacing, edge, thickness, hole and eccentricity
        /// values under its own prefix, independent of every group declared above.
        /// </summary>
        [Descriptor()]
        public string LLBrace_Splice_Material { get; set; }
        [Descriptor()]
        public string LLBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor()]
        public int LLBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor()]
        public int LLBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_Splice_Leh { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_Splice_Lev { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_Splice_t { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes LLBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection LLBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Setting this flag to false leaves LLBrace_Splice_t and the splice bolt values in place,
        /// since nothing here clears them when it changes.
        /// </summary>
        [Descriptor()]
        public bool LLBrace_Splice_Double { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_Splice_Ecc { get; set; }
        /// <summary>
        /// Like ULBeamCnx_ClipType, this enum choice does not clear the LLColCnx_SP group that
        /// follows, so those values persist whatever clip type is stored.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.GussetConnectorType LLColCnx_ClipType { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_sC { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_tp { get; set; }
        [Descriptor()]
        public string LLColCnx_SP_Material { get; set; }
        [Descriptor()]
        public string LLColCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes LLColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection LLColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()]
        public int LLColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor()]
        public int LLColCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_Lev { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_Leh { get; set; }
        /// <summary>
        /// A stored Quantity with no link to the tp, bolt or edge values declared around it; any
        /// relation among them is up to the code that reads them.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_a { get; set; }
        [Descriptor()]
        public string LLColCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_SP_welds_Weld_Size { get; set; }
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_Eccentricity { get; set; }
        /// <summary>
        /// A weld selection string, null on a new instance until assigned, like the other string
        /// properties in this class.
        /// </summary>
        [Descriptor()]
        public string LLColCnx_DW_BP_welds_Weld { get; set; }
        #endregion

    }
}
