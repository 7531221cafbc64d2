/*
 * Declares the settings for two branch members as one part of the partial GussetPlateTGB class.
 * One group uses the LBranch prefix and the other uses the LRBranch prefix. Every setting is an
 * auto-property tagged with the Descriptor attribute, so a getter returns exactly the last value
 * assigned, with no side effects or derived values. The two groups list the same suffixes in the
 * same order, and LRBranch adds only LRBranch_DC_Welded at its head. Most numeric settings are
 * Quantity values, bolt row and column counts are int, and materials, sections, bolts, welds and
 * angles are strings.
 */
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using General.Core;
using DxfDrawing;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// EN Gusset Plate Truss Girder Branch EN connection.
    /// </summary>
    /// <seealso cref="SteelConnectionElements.SteelConnection" />
    /// <seealso cref="IGussetPlateTGB" />
    public partial class GussetPlateTGB : SteelConnectionElements.SteelConnection, IGussetPlateTGB, IConnection
    {
        /// <summary>
        /// The LBranch group starts here and runs to LBranch_Splice_Ecc; every property in it has
        /// an LRBranch twin with the same suffix, so adding or retyping a setting here leaves the
        /// two groups out of step unless the twin is changed too.
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType LBranch_DC_EndConnectionType { get; set; }

        /// <summary>
        /// LBranch_s and LBranch_DC_s further down are separate Quantity properties; assigning one
        /// never changes the other.
        /// </summary>
        [Descriptor]
        public Quantity LBranch_s { get; set; }

        /// <summary>
        /// LBranch_WithAngles and LBranch_WithPlates are independent bools that start false; no
        /// setter here stops both from being true at the same time.
        /// </summary>
        [Descriptor]
        public bool LBranch_WithAngles { get; set; }

        [Descriptor]
        public bool LBranch_WithPlates { get; set; }

        [Descriptor]
        public EndTeeConnectorType LBranch_DC_EndTeeConnectorType { get; set; }

        /// <summary>
        /// String settings in this group, such as materials, sections, welds, bolts and the claw
        /// angle, are null until assigned, because they are auto-properties of a reference type.
        /// </summary>
        [Descriptor]
        public string LBranch_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string LBranch_DC_EndTeeSection { get; set; }

        /// <summary>
        /// The end tee plate thickness, the end flange plate thickness and the end plate thickness
        /// a few lines below are three distinct Quantity settings, each stored on its own.
        /// </summary>
        [Descriptor]
        public Quantity LBranch_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public string LBranch_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_EndPlateThickness { get; set; }

        [Descriptor]
        public string LBranch_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_CoverPlatesThickness { get; set; }

        [Descriptor]
        public string LBranch_DC_EndWeld { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_EndWeldSize { get; set; }

        [Descriptor]
        public WeldTypeDraw LBranch_DC_EndWeldType { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_EndTeeStemFlangeWeldSize { get; set; }

        /// <summary>
        /// This name has no underscore after LBranch, unlike its neighbours, and its LRBranch twin
        /// is spelled the same way, so code that refers to either must use that exact spelling.
        /// </summary>
        [Descriptor]
        public Quantity LBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [Descriptor]
        public string LBranch_DC_Bolts_bolt { get; set; }

        /// <summary>
        /// The DC bolt group pairs a HoleTypes value with a SlotDirection value; the Claw and
        /// Splice groups below repeat the same pair for their own bolts.
        /// </summary>
        [Descriptor]
        public HoleTypes LBranch_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// These two carry the LGusset prefix but sit in the LBranch group; they form a second
        /// HoleTypes and SlotDirection pair, separate from LBranch_DC_Bolts_bolt_HT and
        /// LBranch_DC_Bolts_bolt_VertSlot, so the two pairs can hold different values.
        /// </summary>
        [Descriptor]
        public HoleTypes LGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Bolt counts are plain ints that start at 0, and the setters store any value given,
        /// including zero or a negative number.
        /// </summary>
        [Descriptor]
        public int LBranch_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int LBranch_DC_Bolts_nrow { get; set; }

        /// <summary>
        /// The DC group holds both spaH and spaV with ncol and nrow, and the Splice group does the
        /// same; the Claw group below has only nrow and spaV, plus LBranch_Claw_Gage.
        /// </summary>
        [Descriptor]
        public Quantity LBranch_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Leh { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Lev { get; set; }

        /// <summary>
        /// The TieRod settings form their own set: a plate material and thickness, a setback, and a
        /// weld with its own size and length, kept apart from the end weld settings above.
        /// </summary>
        [Descriptor]
        public string LBranch_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string LBranch_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_TieRod_WeldSize { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_TieRod_WeldLength { get; set; }

        /// <summary>
        /// LBranch_FlattenedEndClearance, LBranch_DC_Toe_L and LBranch_DC_Heel_L are independent
        /// Quantity values; no relation between them is enforced when they are set.
        /// </summary>
        [Descriptor]
        public Quantity LBranch_FlattenedEndClearance { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Heel_L { get; set; }

        [Descriptor]
        public string LBranch_DC_Weld { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Weld_Size { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_s { get; set; }

        [Descriptor]
        public string LBranch_Claw_Angle { get; set; }

        [Descriptor]
        public string LBranch_Claw_Material { get; set; }

        /// <summary>
        /// LBranch_Claw_LSOGus is a bool that stays false until it is assigned.
        /// </summary>
        [Descriptor]
        public bool LBranch_Claw_LSOGus { get; set; }

        [Descriptor]
        public string LBranch_Claw_Bolts_bolt { get; set; }

        [Descriptor]
        public int LBranch_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LBranch_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity LBranch_Claw_Bolts_spaV { get; set; }

        /// <summary>
        /// The claw bolts keep their own hole type and slot direction, apart from the DC and Splice
        /// bolts, so each bolt group can differ.
        /// </summary>
        [Descriptor]
        public HoleTypes LBranch_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LBranch_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity LBranch_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity LBranch_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity LBranch_Claw_Ecc { get; set; }

        [Descriptor]
        public string LBranch_Splice_Material { get; set; }

        [Descriptor]
        public string LBranch_Splice_Bolts_bolt { get; set; }

        [Descriptor]
        public int LBranch_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public int LBranch_Splice_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LBranch_Splice_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LBranch_Splice_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LBranch_Splice_Leh { get; set; }

        [Descriptor]
        public Quantity LBranch_Splice_Lev { get; set; }

        [Descriptor]
        public Quantity LBranch_Splice_t { get; set; }

        [Descriptor]
        public HoleTypes LBranch_Splice_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LBranch_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// LBranch_Splice_Double is a bool that starts false; the splice thickness LBranch_Splice_t
        /// is stored on its own, whichever value this flag holds.
        /// </summary>
        [Descriptor]
        public bool LBranch_Splice_Double { get; set; }

        [Descriptor]
        public Quantity LBranch_Splice_Ecc { get; set; }

        /// <summary>
        /// LRBranch_DC_Welded has no LBranch counterpart and holds a ConnectionTypes value rather
        /// than a bool, whatever its name suggests.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LRBranch_DC_Welded { get; set; }

        /// <summary>
        /// From here the LRBranch group repeats the LBranch suffixes in the same order, ending with
        /// LRBranch_Splice_Ecc, so the two groups can be compared line by line.
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType LRBranch_DC_EndConnectionType { get; set; }

        [Descriptor]
        public Quantity LRBranch_s { get; set; }

        [Descriptor]
        public bool LRBranch_WithAngles { get; set; }

        [Descriptor]
        public bool LRBranch_WithPlates { get; set; }

        [Descriptor]
        public EndTeeConnectorType LRBranch_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string LRBranch_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string LRBranch_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public string LRBranch_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_EndPlateThickness { get; set; }

        [Descriptor]
        public string LRBranch_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_CoverPlatesThickness { get; set; }

        [Descriptor]
        public string LRBranch_DC_EndWeld { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_EndWeldSize { get; set; }

        [Descriptor]
        public WeldTypeDraw LRBranch_DC_EndWeldType { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_EndTeeStemFlangeWeldSize { get; set; }

        /// <summary>
        /// Like its LBranch twin, this name has no underscore after LRBranch.
        /// </summary>
        [Descriptor]
        public Quantity LRBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [Descriptor]
        public string LRBranch_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LRBranch_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// These LRGusset properties mirror the LGusset pair: a second hole type and slot
        /// direction, stored separately from the LRBranch_DC bolt pair above.
        /// </summary>
        [Descriptor]
        public HoleTypes LRGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// These int counts start at 0, and their setters accept any value, as in the LBranch
        /// group.
        /// </summary>
        [Descriptor]
        public int LRBranch_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int LRBranch_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_Leh { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_Lev { get; set; }

        [Descriptor]
        public string LRBranch_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string LRBranch_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_TieRod_WeldSize { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity LRBranch_FlattenedEndClearance { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_Heel_L { get; set; }

        [Descriptor]
        public string LRBranch_DC_Weld { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_Weld_Size { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_s { get; set; }

        [Descriptor]
        public string LRBranch_Claw_Angle { get; set; }

        [Descriptor]
        public string LRBranch_Claw_Material { get; set; }

        /// <summary>
        /// LRBranch_Claw_LSOGus is a bool that starts false, like its LBranch twin.
        /// </summary>
        [Descriptor]
        public bool LRBranch_Claw_LSOGus { get; set; }

        [Descriptor]
        public string LRBranch_Claw_Bolts_bolt { get; set; }

        [Descriptor]
        public int LRBranch_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LRBranch_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity LRBranch_Claw_Bolts_spaV { get; set; }

        [Descriptor]
        public HoleTypes LRBranch_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRBranch_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity LRBranch_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity LRBranch_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity LRBranch_Claw_Ecc { get; set; }

        [Descriptor]
        public string LRBranch_Splice_Material { get; set; }

        [Descriptor]
        public string LRBranch_Splice_Bolts_bolt { get; set; }

        [Descriptor]
        public int LRBranch_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public int LRBranch_Splice_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LRBranch_Splice_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LRBranch_Splice_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LRBranch_Splice_Leh { get; set; }

        [Descriptor]
        public Quantity LRBranch_Splice_Lev { get; set; }

        [Descriptor]
        public Quantity LRBranch_Splice_t { get; set; }

        [Descriptor]
        public HoleTypes LRBranch_Splice_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRBranch_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// LRBranch_Splice_Double starts false, and each LRBranch_Splice setting is stored
        /// independently of the LBranch_Splice settings.
        /// </summary>
        [Descriptor]
        public bool LRBranch_Splice_Double { get; set; }

        [Descriptor]
        public Quantity LRBranch_Splice_Ecc { get; set; }
    }
}
