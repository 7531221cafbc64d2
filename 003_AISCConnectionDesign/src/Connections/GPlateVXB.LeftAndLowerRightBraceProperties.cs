/*
 * Declares the brace-end settings of the GPlateVXB connection as public auto-properties, grouped
 * by brace position: upper left, lower left and lower right. Each property carries the Descriptor
 * attribute and only stores what it is given. Nothing here reads, checks or derives a value, so no
 * property depends on another, and the order of assignment does not matter. The same member names
 * recur with only the UL, LL or LR prefix changed. This part shares the instance with the rest of
 * the partial GPlateVXB class and its SteelConnection base.
 */
using System;

using General.DataRepository;

using Bentley.Structural.Units;
using Bentley.GeometryNET;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;

using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateVXB : SteelConnection, IGPlateVXB
    {
        #region Upper Left Brace Parameters

        /// <summary>
        /// The upper left brace values begin with weld and end-connection settings. None of these
        /// auto-properties has an initializer, so int members start at 0, strings at null, Booleans
        /// at false and enums at their zero value until something assigns them.
        /// </summary>
        [Descriptor] public int ULBrace_DC_Weld_D { get; set; }
        /// <summary>
        /// Quantity members hold a measured value from Bentley.Structural.Units. The setter stores
        /// whatever instance is assigned, with no range check, so a zero or negative length passes
        /// through unchanged.
        /// </summary>
        [Descriptor] public Quantity ULBrace_DC_s { get; set; }
        [Descriptor] public HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }
        [Descriptor] public EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor] public string ULBrace_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor] public string ULBrace_DC_EndTeeSection { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndTeePlateThickness	{ get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndFlangePlateThickness	{ get; set; }
        /// <summary>
        /// This member drops the DC_ segment its neighbours carry, as do
        /// LLBrace_FlattenedEndClearance and LRBrace_FlattenedEndClearance, so a search for the
        /// prefix plus DC_ will not find it.
        /// </summary>
        [Descriptor] public Quantity ULBrace_FlattenedEndClearance	{ get; set; }
        [Descriptor] public string ULBrace_DC_EndPlateMaterial	{ get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndPlateThickness	{ get; set; }
        [Descriptor] public string ULBrace_DC_CoverPlatesMaterial	{ get; set; }
        [Descriptor] public Quantity ULBrace_DC_CoverPlatesSpliceGap	{ get; set; }
        [Descriptor] public Quantity ULBrace_DC_CoverPlatesThickness	{ get; set; }
        [Descriptor] public string ULBrace_DC_EndWeld	{ get; set; }
        /// <summary>
        /// The weld entry is a string and its size is a separate int, and nothing here keeps the
        /// two consistent with each other.
        /// </summary>
        [Descriptor] public int ULBrace_DC_EndWeld_D	{ get; set; }
        [Descriptor] public WeldTypeDraw ULBrace_DC_EndWeldType	{ get; set; }
        [Descriptor] public int ULBrace_DC_EndTeeStemFlangeWeldD { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndPlateBraceWeldClearance { get; set; }
        /// <summary>
        /// There is no underscore after the ULBrace prefix, unlike most members, so text matching
        /// on "ULBrace_" misses this one.
        /// </summary>
        [Descriptor] public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// The claw group stores its angle, material and bolt as strings. Its bolt layout is a row
        /// count plus gage, vertical spacing and edge distances, with no column count, unlike the
        /// splice group.
        /// </summary>
        [Descriptor] public string ULBrace_Claw_Angle { get; set; }
        [Descriptor] public string ULBrace_Claw_Material { get; set; }
        [Descriptor] public Boolean ULBrace_Claw_LSOGus { get; set; }
        [Descriptor] public string ULBrace_Claw_Bolts_bolt { get; set; }
        /// <summary>
        /// Each bolt entry is followed by a HoleTypes member and a SlotDirection member. They are
        /// stored independently, so a slot direction is kept whatever hole type is chosen.
        /// </summary>
        [Descriptor] public HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// This is a plain int with no lower bound, so 0 or a negative row count is stored as
        /// given.
        /// </summary>
        [Descriptor] public int ULBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Gage { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Leh { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Lev { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// The splice group has both a column and a row count, with matching horizontal and
        /// vertical spacings and edge distances, plus a plate thickness and an eccentricity.
        /// </summary>
        [Descriptor] public string ULBrace_Splice_Material { get; set; }
        [Descriptor] public int ULBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor] public int ULBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Leh { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Lev { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_t { get; set; }
        [Descriptor] public string ULBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor] public HoleTypes ULBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection ULBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// This defaults to false until assigned.
        /// </summary>
        [Descriptor] public Boolean ULBrace_Splice_Double { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Ecc { get; set; }

        #endregion

        #region Lower Left Brace Parameters

        /* Lower left brace */
        [Descriptor] public BraceConnectorType LLBrace_ConnectorType { get; set; }
        /// <summary>
        /// The lower left block opens with connector type, setback and angle/plate flags. It then
        /// repeats the end-connection, claw and splice members seen for the upper left brace under
        /// the LLBrace prefix.
        /// </summary>
        [Descriptor] public Quantity LLBrace_s { get; set; }
        [Descriptor] public Quantity LLBraceDirectlyBoltedEndPlateBraceSetback { get; set; }
        /// <summary>
        /// WithAngles and WithPlates are two separate Booleans, so both true or both false can be
        /// stored. Nothing here forces one choice over the other.
        /// </summary>
        [Descriptor] public Boolean LLBrace_WithAngles { get; set; }
        [Descriptor] public Boolean LLBrace_WithPlates { get; set; }
        /// <summary>
        /// Although the name reads like a flag, this holds a ConnectionTypes enum value, not a
        /// Boolean.
        /// </summary>
        [Descriptor] public ConnectionTypes LLBrace_DC_Welded { get; set; }
        [Descriptor] public string LLBrace_DC_Bolts_bolt { get; set; }
        [Descriptor] public HoleTypes LLBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LLBrace_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// These two members use an LLGusset prefix inside the brace block. They hold a hole type
        /// and slot direction apart from the LLBrace_DC_ bolt ones just above.
        /// </summary>
        [Descriptor] public HoleTypes LLGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LLGusset_DC_Bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LLBrace_DC_Bolts_ncol { get; set; }
        [Descriptor] public int LLBrace_DC_Bolts_nrow { get; set; }
        [Descriptor] public Quantity LLBrace_DC_Bolts_spaH { get; set; }
        [Descriptor] public Quantity LLBrace_DC_Bolts_spaV { get; set; }
        [Descriptor] public Quantity LLBrace_DC_Leh { get; set; }
        [Descriptor] public Quantity LLBrace_DC_Lev { get; set; }
        /// <summary>
        /// The tie-rod settings store the weld as a string, its size as an int, and the length and
        /// clearance as Quantity values.
        /// </summary>
        [Descriptor] public string LLBrace_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor] public Quantity LLBrace_DC_TieRod_PlateThickness { get; set; }
        [Descriptor] public Quantity LLBrace_DC_TieRod_Setback { get; set; }
        [Descriptor] public string LLBrace_DC_TieRod_Weld { get; set; }
        [Descriptor] public int LLBrace_DC_TieRod_WeldD { get; set; }
        [Descriptor] public Quantity LLBrace_DC_TieRod_WeldLength { get; set; }
        [Descriptor] public Quantity LLBrace_DC_TieRod_WeldClearance { get; set; }
        /// <summary>
        /// Toe and heel lengths are independent Quantity members, and neither is checked against
        /// the other.
        /// </summary>
        [Descriptor] public Quantity LLBrace_DC_Toe_L { get; set; }
        [Descriptor] public Quantity LLBrace_DC_Heel_L { get; set; }

        [Descriptor] public string LLBrace_DC_Weld { get; set; }
        [Descriptor] public int LLBrace_DC_Weld_D { get; set; }
        /// <summary>
        /// LLBrace_DC_s is a different member from LLBrace_s above, so setting one leaves the other
        /// unchanged.
        /// </summary>
        [Descriptor] public Quantity LLBrace_DC_s { get; set; }
        [Descriptor] public HollowSectionEndConnectionType LLBrace_DC_EndConnectionType { get; set; }
        [Descriptor] public EndTeeConnectorType LLBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor] public string LLBrace_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor] public string LLBrace_DC_EndTeeSection { get; set; }
        [Descriptor] public Quantity LLBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor] public Quantity LLBrace_DC_EndFlangePlateThickness { get; set; }
        [Descriptor] public Quantity LLBrace_FlattenedEndClearance { get; set; }
        [Descriptor] public string LLBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor] public Quantity LLBrace_DC_EndPlateThickness { get; set; }
        [Descriptor] public string LLBrace_DC_CoverPlatesMaterial { get; set; }
        [Descriptor] public Quantity LLBrace_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor] public Quantity LLBrace_DC_CoverPlatesThickness { get; set; }
        [Descriptor] public string LLBrace_DC_EndWeld { get; set; }
        [Descriptor] public int LLBrace_DC_EndWeld_D { get; set; }
        [Descriptor] public WeldTypeDraw LLBrace_DC_EndWeldType { get; set; }
        [Descriptor] public int LLBrace_DC_EndTeeStemFlangeWeldD { get; set; }
        [Descriptor] public Quantity LLBrace_DC_EndPlateBraceWeldClearance { get; set; }
        /// <summary>
        /// Like its upper left counterpart, this name has no underscore after the prefix.
        /// </summary>
        [Descriptor] public Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [Descriptor] public string LLBrace_Claw_Angle { get; set; }
        [Descriptor] public string LLBrace_Claw_Material { get; set; }
        [Descriptor] public Boolean LLBrace_Claw_LSOGus { get; set; }
        [Descriptor] public string LLBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor] public HoleTypes LLBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LLBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LLBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor] public Quantity LLBrace_Claw_Gage { get; set; }
        [Descriptor] public Quantity LLBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor] public Quantity LLBrace_Claw_Leh { get; set; }
        [Descriptor] public Quantity LLBrace_Claw_Lev { get; set; }
        [Descriptor] public Quantity LLBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// The lower left splice members are the same set as the upper left ones, listed in a
        /// different order. The order has no effect on the values stored.
        /// </summary>
        [Descriptor] public string LLBrace_Splice_Material { get; set; }
        [Descriptor] public string LLBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor] public HoleTypes LLBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LLBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LLBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor] public int LLBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor] public Quantity LLBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor] public Quantity LLBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor] public Quantity LLBrace_Splice_Leh { get; set; }
        [Descriptor] public Quantity LLBrace_Splice_Lev { get; set; }
        [Descriptor] public Quantity LLBrace_Splice_t { get; set; }
        [Descriptor] public Boolean LLBrace_Splice_Double { get; set; }
        [Descriptor] public Quantity LLBrace_Splice_Ecc { get; set; }

        #endregion

        #region Lower Right Member Parameters

        /* Lower right brace */
        [Descriptor] public BraceConnectorType LRBrace_ConnectorType { get; set; }
        /// <summary>
        /// The lower right block mirrors the lower left one name for name, with the LR prefix in
        /// place of LL.
        /// </summary>
        [Descriptor] public Quantity LRBrace_s { get; set; }
        [Descriptor] public Quantity LRBraceDirectlyBoltedEndPlateBraceSetback { get; set; }
        [Descriptor] public Boolean LRBrace_WithAngles { get; set; }
        [Descriptor] public Boolean LRBrace_WithPlates { get; set; }
        /// <summary>
        /// As on the lower left, this holds a ConnectionTypes value despite its Welded name.
        /// </summary>
        [Descriptor] public ConnectionTypes LRBrace_DC_Welded { get; set; }
        [Descriptor] public string LRBrace_DC_Bolts_bolt { get; set; }
        [Descriptor] public HoleTypes LRBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LRBrace_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// These are the lower right gusset hole type and slot direction, kept apart from the
        /// LRBrace_DC_ bolt settings.
        /// </summary>
        [Descriptor] public HoleTypes LRGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LRGusset_DC_Bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LRBrace_DC_Bolts_ncol { get; set; }
        [Descriptor] public int LRBrace_DC_Bolts_nrow { get; set; }
        [Descriptor] public Quantity LRBrace_DC_Bolts_spaH { get; set; }
        [Descriptor] public Quantity LRBrace_DC_Bolts_spaV { get; set; }
        [Descriptor] public Quantity LRBrace_DC_Leh { get; set; }
        [Descriptor] public Quantity LRBrace_DC_Lev { get; set; }
        [Descriptor] public string LRBrace_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor] public Quantity LRBrace_DC_TieRod_PlateThickness { get; set; }
        [Descriptor] public Quantity LRBrace_DC_TieRod_Setback { get; set; }
        [Descriptor] public string LRBrace_DC_TieRod_Weld { get; set; }
        [Descriptor] public int LRBrace_DC_TieRod_WeldD { get; set; }
        [Descriptor] public Quantity LRBrace_DC_TieRod_WeldLength { get; set; }
        [Descriptor] public Quantity LRBrace_DC_TieRod_WeldClearance { get; set; }
        /// <summary>
        /// The toe and heel lengths here are not tied to the lower left ones, and each brace keeps
        /// its own values.
        /// </summary>
        [Descriptor] public Quantity LRBrace_DC_Toe_L { get; set; }
        [Descriptor] public Quantity LRBrace_DC_Heel_L { get; set; }

        [Descriptor] public string LRBrace_DC_Weld { get; set; }
        [Descriptor] public int LRBrace_DC_Weld_D { get; set; }
        /// <summary>
        /// LRBrace_DC_s is separate from LRBrace_s declared at the top of this block.
        /// </summary>
        [Descriptor] public Quantity LRBrace_DC_s { get; set; }
        [Descriptor] public HollowSectionEndConnectionType LRBrace_DC_EndConnectionType { get; set; }
        [Descriptor] public EndTeeConnectorType LRBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor] public string LRBrace_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor] public string LRBrace_DC_EndTeeSection { get; set; }
        [Descriptor] public Quantity LRBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor] public Quantity LRBrace_DC_EndFlangePlateThickness { get; set; }
        [Descriptor] public Quantity LRBrace_FlattenedEndClearance { get; set; }
        [Descriptor] public string LRBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor] public Quantity LRBrace_DC_EndPlateThickness { get; set; }
        [Descriptor] public string LRBrace_DC_CoverPlatesMaterial { get; set; }
        [Descriptor] public Quantity LRBrace_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor] public Quantity LRBrace_DC_CoverPlatesThickness { get; set; }
        [Descriptor] public string LRBrace_DC_EndWeld { get; set; }
        [Descriptor] public int LRBrace_DC_EndWeld_D { get; set; }
        [Descriptor] public WeldTypeDraw LRBrace_DC_EndWeldType { get; set; }
        [Descriptor] public int LRBrace_DC_EndTeeStemFlangeWeldD { get; set; }
        [Descriptor] public Quantity LRBrace_DC_EndPlateBraceWeldClearance { get; set; }
        /// <summary>
        /// This is another member without an underscore after the prefix.
        /// </summary>
        [Descriptor] public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// The lower right claw members follow the same pattern as the other two braces: strings
        /// for angle, material and bolt, and a row count without columns.
        /// </summary>
        [Descriptor] public string LRBrace_Claw_Angle { get; set; }
        [Descriptor] public string LRBrace_Claw_Material { get; set; }
        [Descriptor] public Boolean LRBrace_Claw_LSOGus { get; set; }
        [Descriptor] public string LRBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor] public HoleTypes LRBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LRBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LRBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor] public Quantity LRBrace_Claw_Gage { get; set; }
        [Descriptor] public Quantity LRBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor] public Quantity LRBrace_Claw_Leh { get; set; }
        [Descriptor] public Quantity LRBrace_Claw_Lev { get; set; }
        [Descriptor] public Quantity LRBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// The lower right splice members here cover material, bolt and hole type.
        /// </summary>
        [Descriptor] public string LRBrace_Splice_Material { get; set; }
        [Descriptor] public string LRBrace_Splice_Bolts_bolt { get; set; }
        /// <summary>
        /// With no initializer, this stays at the HoleTypes zero value until assigned.
        /// </summary>
        [Descriptor] public HoleTypes LRBrace_Splice_Bolts_bolt_HT { get; set; }

        #endregion
    }
}
