/*
 * Holds the input settings for three branch positions of the gusset-plate connection as public
 * auto-properties, each marked with the Descriptor attribute and named with the ULBranch_,
 * LLBranch_ or LBranch_ prefix. Nothing here computes anything: every getter and setter only
 * stores or returns its value, with no range checks, defaults or links between fields. Any
 * consistency rules must therefore be enforced wherever these values are read or written. Within
 * each prefix the names fall mostly into _DC_, _Claw_ and _Splice_ groups, and the three prefixes
 * reuse the same suffixes, so code for one branch position can be mirrored for another. Because
 * the class is partial, these properties live on the same instance as the rest of GussetPlateTGB.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;

namespace CSAConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB
    {
        #region upper left branch with gusset

        #region ULBranch_DC

        /// <summary>
        /// The ULBranch_ values here begin with bolt and edge settings. Nothing ties them to the
        /// LLBranch_ or LBranch_ properties with the same suffix, so a change made for one branch
        /// position never reaches the others.
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_DC_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_Leh { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_Lev { get; set; }
        /// <summary>
        /// Material and weld choices are plain strings, so any text, including null or empty, is
        /// accepted on assignment. Whether it matches a known entry is decided only by the code
        /// that reads it.
        /// </summary>
        [Descriptor]
        public string ULBranch_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_TieRod_PlateThickness { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_TieRod_Setback { get; set; }
        [Descriptor]
        public string ULBranch_DC_TieRod_Weld { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_TieRod_WeldSize { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_TieRod_WeldLength { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_TieRod_WeldClearance { get; set; }

        /// <summary>
        /// This name has no _DC_ infix even though it sits with the _DC_ values, so a search or
        /// pattern over ULBranch_DC_ names will not find it.
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_FlattenedEndClearance { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_Toe_L { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_Heel_L { get; set; }
        [Descriptor]
        public string ULBranch_DC_Weld { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_Weld_Size { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_s { get; set; }
        #endregion

        #region ULBranch_Claw
        /// <summary>
        /// The claw group starts here and is kept apart from the _DC_ and _Splice_ values, with its
        /// own bolt, edge and eccentricity fields rather than sharing theirs.
        /// </summary>
        [Descriptor]
        public string ULBranch_Claw_Angle { get; set; }
        [Descriptor]
        public string ULBranch_Claw_Material { get; set; }
        /// <summary>
        /// As a bool auto-property this reads false until something sets it.
        /// </summary>
        [Descriptor]
        public bool ULBranch_Claw_LSOGus { get; set; }
        [Descriptor]
        public string ULBranch_Claw_Bolts_bolt { get; set; }
        /// <summary>
        /// The row count is a plain int with no lower bound, so zero or a negative count is stored
        /// as given.
        /// </summary>
        [Descriptor]
        public int ULBranch_Claw_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity ULBranch_Claw_Gage { get; set; }
        [Descriptor]
        public Quantity ULBranch_Claw_Bolts_spaV { get; set; }
        /// <summary>
        /// Hole type and slot direction are separate properties with no tie between them, so a slot
        /// direction can be held whatever hole type is set.
        /// </summary>
        [Descriptor]
        public HoleTypes ULBranch_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULBranch_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public Quantity ULBranch_Claw_Leh { get; set; }
        [Descriptor]
        public Quantity ULBranch_Claw_Lev { get; set; }
        [Descriptor]
        public Quantity ULBranch_Claw_Ecc { get; set; }

        #endregion

        #region ULBRANCH_Splice
        /// <summary>
        /// The splice group has its own material, bolt and hole settings, independent of the claw
        /// and _DC_ groups above, so each one must be set on its own.
        /// </summary>
        [Descriptor]
        public string ULBranch_Splice_Material { get; set; }
        [Descriptor]
        public string ULBranch_Splice_Bolts_bolt { get; set; }
        [Descriptor]
        public int ULBranch_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public int ULBranch_Splice_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity ULBranch_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity ULBranch_Splice_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity ULBranch_Splice_Leh { get; set; }
        [Descriptor]
        public Quantity ULBranch_Splice_Lev { get; set; }
        /// <summary>
        /// Thickness is stored as a Quantity with no check on its value when assigned.
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_Splice_t { get; set; }
        [Descriptor]
        public HoleTypes ULBranch_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULBranch_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// The double flag defaults to false and is not linked to the thickness or bolt counts, so
        /// whatever depends on it has to be handled where it is read.
        /// </summary>
        [Descriptor]
        public bool ULBranch_Splice_Double { get; set; }
        [Descriptor]
        public Quantity ULBranch_Splice_Ecc { get; set; }
        #endregion
        #endregion

        #region lower left branch with gusset

        #region LLBranch_
        /// <summary>
        /// Despite the name, this is a ConnectionTypes enum value, not a bool, and it holds the
        /// enum's zero value until set.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LLBranch_DC_Welded { get; set; }
        [Descriptor]
        public HollowSectionEndConnectionType LLBranch_DC_EndConnectionType { get; set; }
        /// <summary>
        /// LLBranch_s and LLBranch_DC_s are two distinct properties with near-identical names, so
        /// each keeps its own value and setting one leaves the other unchanged.
        /// </summary>
        [Descriptor]
        public Quantity LLBranch_s { get; set; }
        /// <summary>
        /// WithAngles and WithPlates are independent bools, so both can be true or both false at
        /// once, and nothing here enforces a choice between them.
        /// </summary>
        [Descriptor]
        public bool LLBranch_WithAngles { get; set; }
        [Descriptor]
        public bool LLBranch_WithPlates { get; set; }
        /// <summary>
        /// The end tee connector type is an enum, while the tee section and materials below are
        /// free strings, so the section text is not checked against the chosen connector type.
        /// </summary>
        [Descriptor]
        public EndTeeConnectorType LLBranch_DC_EndTeeConnectorType { get; set; }
        [Descriptor]
        public string LLBranch_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor]
        public string LLBranch_DC_EndTeeSection { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_EndTeePlateThickness { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_EndFlangePlateThickness { get; set; }
        [Descriptor]
        public string LLBranch_DC_EndPlateMaterial { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_EndPlateThickness { get; set; }
        [Descriptor]
        public string LLBranch_DC_CoverPlatesMaterial { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_CoverPlatesThickness { get; set; }
        [Descriptor]
        public string LLBranch_DC_EndWeld { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_EndWeldSize { get; set; }
        /// <summary>
        /// The weld type uses the WeldTypeDraw enum, while the weld itself is a string and its size
        /// a Quantity, so the three describe one weld but are set separately.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw LLBranch_DC_EndWeldType { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_EndTeeStemFlangeWeldSize { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_EndPlateBraceWeldClearance { get; set; }
        /// <summary>
        /// This name has no underscore after LLBranch, so lookups or patterns keyed on the
        /// "LLBranch_" prefix will miss it and the slotted weld length below.
        /// </summary>
        [Descriptor]
        public bool LLBranchDirectlyWeldReturn { get; set; }
        [Descriptor]
        public Quantity LLBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        [Descriptor]
        public string LLBranch_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes LLBranch_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LLBranch_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// The LLGusset_ hole type and slot direction are separate storage from the LLBranch_DC_
        /// pair just above, so the two sides can hold different hole settings.
        /// </summary>
        [Descriptor]
        public HoleTypes LLGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LLGusset_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// The column and row counts are plain ints with no bounds, so zero or negative values are
        /// kept as given.
        /// </summary>
        [Descriptor]
        public int LLBranch_DC_Bolts_ncol { get; set; }
        [Descriptor]
        public int LLBranch_DC_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_Leh { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_Lev { get; set; }
        [Descriptor]
        public string LLBranch_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_TieRod_PlateThickness { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_TieRod_Setback { get; set; }
        [Descriptor]
        public string LLBranch_DC_TieRod_Weld { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_TieRod_WeldSize { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_TieRod_WeldLength { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_TieRod_WeldClearance { get; set; }

        /// <summary>
        /// As with the ULBranch_ group, this clearance has no _DC_ infix although it sits among the
        /// _DC_ values.
        /// </summary>
        [Descriptor]
        public Quantity LLBranch_FlattenedEndClearance { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_Toe_L { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_Heel_L { get; set; }
        [Descriptor]
        public string LLBranch_DC_Weld { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_Weld_Size { get; set; }
        /// <summary>
        /// This LLBranch_DC_s is separate from LLBranch_s declared near the top of this group.
        /// </summary>
        [Descriptor]
        public Quantity LLBranch_DC_s { get; set; }
        #endregion

        #region LLBranch_Claw
        /// <summary>
        /// The LLBranch_ claw group repeats the ULBranch_ claw suffixes one for one, but holds its
        /// own values.
        /// </summary>
        [Descriptor]
        public string LLBranch_Claw_Angle { get; set; }
        [Descriptor]
        public string LLBranch_Claw_Material { get; set; }
        [Descriptor]
        public bool LLBranch_Claw_LSOGus { get; set; }
        /// <summary>
        /// The bolt is chosen by a string, so the row count, spacing and hole settings around it
        /// are set independently and are not checked against it here.
        /// </summary>
        [Descriptor]
        public string LLBranch_Claw_Bolts_bolt { get; set; }
        [Descriptor]
        public int LLBranch_Claw_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity LLBranch_Claw_Gage { get; set; }
        [Descriptor]
        public Quantity LLBranch_Claw_Bolts_spaV { get; set; }
        [Descriptor]
        public HoleTypes LLBranch_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LLBranch_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public Quantity LLBranch_Claw_Leh { get; set; }
        [Descriptor]
        public Quantity LLBranch_Claw_Lev { get; set; }
        [Descriptor]
        public Quantity LLBranch_Claw_Ecc { get; set; }

        #endregion

        #region LLBranch_Splice
        /// <summary>
        /// The LLBranch_ splice group repeats the ULBranch_ splice suffixes, including the double
        /// flag and eccentricity.
        /// </summary>
        [Descriptor]
        public string LLBranch_Splice_Material { get; set; }
        [Descriptor]
        public string LLBranch_Splice_Bolts_bolt { get; set; }
        [Descriptor]
        public int LLBranch_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public int LLBranch_Splice_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity LLBranch_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity LLBranch_Splice_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity LLBranch_Splice_Leh { get; set; }
        [Descriptor]
        public Quantity LLBranch_Splice_Lev { get; set; }
        [Descriptor]
        public Quantity LLBranch_Splice_t { get; set; }
        [Descriptor]
        public HoleTypes LLBranch_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LLBranch_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Defaults to false, like every bool auto-property in this class.
        /// </summary>
        [Descriptor]
        public bool LLBranch_Splice_Double { get; set; }
        [Descriptor]
        public Quantity LLBranch_Splice_Ecc { get; set; }
        #endregion
        #endregion

        #region lower left branch wout gusset

        #region LBranch_
        /// <summary>
        /// The LBranch_ values repeat the LLBranch_ names one for one through the claw group, but
        /// every property is its own storage, so values for one position never carry over to the
        /// other.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LBranch_DC_Welded { get; set; }
        [Descriptor]
        public HollowSectionEndConnectionType LBranch_DC_EndConnectionType { get; set; }
        /// <summary>
        /// LBranch_s and LBranch_DC_s are two distinct properties, just as in the LLBranch_ group.
        /// </summary>
        [Descriptor]
        public Quantity LBranch_s { get; set; }
        [Descriptor]
        public bool LBranch_WithAngles { get; set; }
        [Descriptor]
        public bool LBranch_WithPlates { get; set; }
        [Descriptor]
        public EndTeeConnectorType LBranch_DC_EndTeeConnectorType { get; set; }
        [Descriptor]
        public string LBranch_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor]
        public string LBranch_DC_EndTeeSection { get; set; }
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
        [Descriptor]
        public Quantity LBranch_DC_EndPlateBraceWeldClearance { get; set; }
        /// <summary>
        /// Like its LLBranch counterpart, this name lacks the underscore after LBranch, so
        /// prefix-based lookups on "LBranch_" skip it and the slotted weld length below.
        /// </summary>
        [Descriptor]
        public bool LBranchDirectlyWeldReturn { get; set; }
        [Descriptor]
        public Quantity LBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        [Descriptor]
        public string LBranch_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes LBranch_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LBranch_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// The LGusset_ hole settings are stored apart from the LBranch_DC_ hole settings just
        /// above, so the two can differ.
        /// </summary>
        [Descriptor]
        public HoleTypes LGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LGusset_DC_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int LBranch_DC_Bolts_ncol { get; set; }
        [Descriptor]
        public int LBranch_DC_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity LBranch_DC_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity LBranch_DC_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity LBranch_DC_Leh { get; set; }
        [Descriptor]
        public Quantity LBranch_DC_Lev { get; set; }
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
        [Descriptor]
        public Quantity LBranch_DC_TieRod_WeldClearance { get; set; }

        /// <summary>
        /// This clearance again has no _DC_ infix within the _DC_ values.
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
        #endregion

        #region LBranch_Claw
        /// <summary>
        /// The LBranch_ claw group has the same twelve suffixes as the other two claw groups.
        /// </summary>
        [Descriptor]
        public string LBranch_Claw_Angle { get; set; }
        [Descriptor]
        public string LBranch_Claw_Material { get; set; }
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

        #endregion

        #region LBranch_Splice
        /// <summary>
        /// The LBranch_ splice group holds nine values, with no hole type, slot direction, double
        /// flag or eccentricity among them, so code mirrored from the LLBranch_Splice_ set cannot
        /// be copied over name for name.
        /// </summary>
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
        /// <summary>
        /// As with every Quantity in this class, nothing checks the value when it is assigned.
        /// </summary>
        [Descriptor]
        public Quantity LBranch_Splice_t { get; set; }
        #endregion

        #endregion
    }
}
