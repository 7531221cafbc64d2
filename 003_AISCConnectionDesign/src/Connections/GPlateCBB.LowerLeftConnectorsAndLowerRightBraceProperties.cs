/*
 * Declares part of the settable state of the GPlateCBB connection as auto-implemented properties,
 * each tagged with the Descriptor attribute. The regions split them into a left group (column
 * plate, column angles, a shared length, then beam plate and beam angles) and a right group
 * (brace, then column plate). No property has logic: each getter returns what its setter last
 * stored, and nothing here checks ranges or the relations between values, so any consistency rule
 * has to be kept by the code that sets or reads them. Because the class is partial, these members
 * sit beside members declared in its other parts. Unset values keep their type defaults: null for
 * strings, 0 for integers and enum-typed choices, false for flags.
 */
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB, IConnection
    {
        #region Left Connection

        #region LeftColumn Plate
        /// <summary>
        /// Each weld is held as a string paired with an integer _D property declared right after
        /// it. The two are set independently, so changing one never updates the other.
        /// </summary>
        [Descriptor]
        public string LLColCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public int LLColCnx_SP_SP_welds_Weld_D { get; set; }

        /// <summary>
        /// Eccentricity is stored as a Quantity, which carries its own unit, unlike the plain
        /// integer weld values beside it.
        /// </summary>
        [Descriptor]
        public Quantity LLColCnx_SP_Eccentricity { get; set; }

        [Descriptor]
        public string LLColCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public int LLColCnx_DW_BP_welds_Weld_D { get; set; }

        #endregion

        #region LeftColumn

        /// <summary>
        /// Angle designation and material are free strings. Nothing here checks them against a
        /// section or grade list, so an empty or misspelled value is stored as given.
        /// </summary>
        [Descriptor]
        public string LLColCnx_CA_Angle { get; set; }

        [Descriptor]
        public string LLColCnx_CA_Material { get; set; }

        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        [Descriptor]
        public bool LLColCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// This is a ConnectionTypes value, not a flag. Both the bolt properties and the weld
        /// properties of the SP side stay declared whichever value it holds, and setting it does
        /// not clear or reset either set.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LLColCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public Quantity LLColCnx_CA_Gage { get; set; }

        /// <summary>
        /// The SP-side bolt pattern is spread over nine properties: the bolt string, hole type,
        /// slot direction, row and column counts, horizontal and vertical spacing, and the Leh and
        /// Lev values. Keep them together when adding or renaming one.
        /// </summary>
        [Descriptor]
        public string LLColCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LLColCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Row and column counts are plain ints with no guard, so zero or negative counts are
        /// accepted and stored.
        /// </summary>
        [Descriptor]
        public int LLColCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int LLColCnx_CA_SP_bolts_ncol { get; set; }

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
        public int LLColCnx_CA_SP_welds_Weld_D { get; set; }

        /// <summary>
        /// The BP side mirrors the SP side above property for property, with its own
        /// ConnectionTypes choice. The two sides can therefore hold different bolt or weld
        /// settings.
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
        public int LLColCnx_CA_BP_welds_Weld_D { get; set; }
        #endregion


        #region Shared
        /// <summary>
        /// This is the only property in the Shared region. It sits outside both the SP and BP
        /// groups above, so it is not repeated per side.
        /// </summary>
        [Descriptor]
        public Quantity LLColCnx_CA_SP_L { get; set; }

        #endregion

        #endregion
       #region Left Beam
        /// <summary>
        /// The beam-side properties repeat the column-side layout under the LLBeamCnx prefix. They
        /// add a clip type, plate thickness, plate material and the _a value ahead of the angle
        /// group.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.GussetConnectorType LLBeamCnx_ClipType { get; set; }

        /// <summary>
        /// Named with the LLBrace prefix, yet declared in the Left Beam region. Searching only by
        /// prefix will not find it among the LLBeamCnx properties.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_GussetPlate_sB { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_SP_tp { get; set; }

        [Descriptor]
        public string LLBeamCnx_SP_Material { get; set; }
        /// <summary>
        /// The blank lines between this attribute and the property do not detach it. C# applies an
        /// attribute to the next declaration, so this property is tagged like the rest.
        /// </summary>
        [Descriptor]


        public string LLBeamCnx_SP_BP_bolts_bolt { get; set; }

        /// <summary>
        /// Written with the fully qualified enum type here, while the column-side properties use
        /// the short names brought in by the using directives.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes LLBeamCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection LLBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LLBeamCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int LLBeamCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Quantity LLBeamCnx_SP_a { get; set; }

        [Descriptor]
        public string LLBeamCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public int LLBeamCnx_SP_SP_welds_Weld_D { get; set; }

        /// <summary>
        /// The SP eccentricity and the angle eccentricity further down are separate Quantity values
        /// and are never kept equal by anything here.
        /// </summary>
        [Descriptor]
        public Quantity LLBeamCnx_SP_Eccentricity { get; set; }

        [Descriptor]
        public string LLBeamCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public int LLBeamCnx_DW_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// The beam-side angle group repeats the column-side angle group name for name, with
        /// LLBeamCnx in place of LLColCnx. Keep the two lists in step when a member is added to
        /// one.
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
        public int LLBeamCnx_CA_SP_welds_Weld_D { get; set; }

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
        public int LLBeamCnx_CA_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// Its column-side counterpart has its own Shared region, whereas this one closes the beam
        /// region directly.
        /// </summary>
        [Descriptor]
        public Quantity LLBeamCnx_CA_SP_L { get; set; }
        #endregion

        #region Right Connection

        #region Right Brace
        /// <summary>
        /// The right brace group starts with the gusset plate: thickness, material, and vertical
        /// and horizontal lengths, each an independent value with no check that they fit together.
        /// </summary>
        [Descriptor]
        public Quantity LRBrace_GussetPlate_t { get; set; }

        [Descriptor]
        public string LRBrace_GussetPlate_Material { get; set; }

        [Descriptor]
        public Quantity LRBrace_GussetPlate_VerLength { get; set; }

        [Descriptor]
        public Quantity LRBrace_GussetPlate_HorLength { get; set; }

        /// <summary>
        /// The connector type is stored alongside separate WithAngles and WithPlates flags. Nothing
        /// here ties those flags to this choice or keeps them exclusive, so both can be true or
        /// both false at once.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.BraceConnectorType LRBrace_ConnectorType { get; set; }

        [Descriptor]
        public Quantity LRBrace_s { get; set; }

        /// <summary>
        /// Its name has no underscore after LRBrace, unlike most properties in this group, so it
        /// must be spelled exactly when looked up.
        /// </summary>
        [Descriptor]
        public Quantity LRBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        [Descriptor]
        public bool LRBrace_WithAngles { get; set; }

        [Descriptor]
        public bool LRBrace_WithPlates { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes LRBrace_DC_Welded { get; set; }

        [Descriptor]
        public string LRBrace_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes LRBrace_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection LRBrace_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The gusset side has its own hole type and slot direction, held apart from the brace-side
        /// ones just above, so the two sides of the same bolt group can differ.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes LRGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection LRGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Here the column count is declared before the row count, the reverse of the column and
        /// beam groups. Declaration order has no effect on the stored values.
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
        /// Tie-rod plate, setback and weld values, including the weld's length and clearance, sit
        /// in the same DC group as the bolt and end-plate values. All keep their stored values
        /// whatever the connector type is.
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
        public int LRBrace_DC_TieRod_WeldD { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_TieRod_WeldClearance { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_Heel_L { get; set; }

        [Descriptor]
        public string LRBrace_DC_Weld { get; set; }

        [Descriptor]
        public int LRBrace_DC_Weld_D { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_s { get; set; }

        /// <summary>
        /// The end connection type and end tee connector type are enum choices. The end tee, end
        /// plate, flange plate and cover plate properties that follow all coexist whichever values
        /// these hold.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.HollowSectionEndConnectionType LRBrace_DC_EndConnectionType { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.EndTeeConnectorType LRBrace_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string LRBrace_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string LRBrace_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public Quantity LRBrace_FlattenedEndClearance { get; set; }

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
        /// The end weld has three parts: a string, an integer _D and a WeldTypeDraw value. Each is
        /// set on its own.
        /// </summary>
        [Descriptor]
        public string LRBrace_DC_EndWeld { get; set; }

        [Descriptor]
        public int LRBrace_DC_EndWeld_D { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.WeldTypeDraw LRBrace_DC_EndWeldType { get; set; }

        [Descriptor]
        public int LRBrace_DC_EndTeeStemFlangeWeldD { get; set; }


        [Descriptor]
        public Quantity LRBrace_DC_EndPlateBraceWeldClearance { get; set; }

        [Descriptor]
        public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }



        /// <summary>
        /// Defaults to false. The reinforcement thickness, height, length and weld are declared
        /// separately near the end of this region and keep their values whatever this flag holds.
        /// </summary>
        [Descriptor]
        public bool LRBrace_WithReinforcementArea { get; set; }

        /// <summary>
        /// The claw group describes an angle with its material, orientation flag, bolts and edge
        /// values, plus its own eccentricity separate from the splice eccentricity below.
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
        public SteelFrameConnectionElements.HoleTypes LRBrace_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public int LRBrace_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LRBrace_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity LRBrace_Claw_Bolts_spaV { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection LRBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity LRBrace_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity LRBrace_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity LRBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// The splice group has its own material, bolt pattern, thickness and eccentricity, plus a
        /// Double flag. No splice value is derived from any claw value.
        /// </summary>
        [Descriptor]
        public string LRBrace_Splice_Material { get; set; }

        [Descriptor]
        public string LRBrace_Splice_Bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes LRBrace_Splice_Bolts_bolt_HT { get; set; }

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
        public SteelFrameConnectionElements.SlotDirection LRBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// As with the other split declarations, this attribute still applies to the property after
        /// the blank line.
        /// </summary>
        [Descriptor]

        public bool LRBrace_Splice_Double { get; set; }
        /// <summary>
        /// The attribute is again separated from its property by a blank line and still tags it.
        /// </summary>
        [Descriptor]

        public Quantity LRBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// The reinforcement weld follows the same string-plus-integer pairing as the other welds
        /// in this file.
        /// </summary>
        [Descriptor]
        public Quantity LRBrace_ReinforcementThickness { get; set; }

        [Descriptor]
        public Quantity LRBrace_ReinforcementHeight { get; set; }

        [Descriptor]
        public Quantity LRBrace_ReinforcementLength { get; set; }

        [Descriptor]
        public string LRBrace_ReinforcementWeld { get; set; }

        [Descriptor]
        public int LRBrace_ReinforcementWeldD { get; set; }

        #endregion

        #region Right Column
        /// <summary>
        /// The right column side holds only the clip type, the sC gap, the SP plate thickness and
        /// material, and the SP bolt pattern. It has no angle group like the one on the left.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.GussetConnectorType LRColCnx_ClipType { get; set; }

        /// <summary>
        /// Named with the LRBrace prefix but declared in the Right Column region, in the same way
        /// as the sB property in the Left Beam region.
        /// </summary>
        [Descriptor]
        public Quantity LRBrace_GussetPlate_sC { get; set; }

        [Descriptor]
        public Quantity LRColCnx_SP_tp { get; set; }

        [Descriptor]
        public string LRColCnx_SP_Material { get; set; }

        [Descriptor]
        public string LRColCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes LRColCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection LRColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LRColCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int LRColCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity LRColCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LRColCnx_SP_BP_bolts_spaV { get; set; }

        #endregion

        #endregion
    }
}
