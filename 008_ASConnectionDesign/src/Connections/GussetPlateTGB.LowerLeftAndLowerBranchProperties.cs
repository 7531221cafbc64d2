/*
 * Holds the design settings for three branches of the gusset plate connection, prefixed UL, LL and
 * L, as auto-properties on one part of the partial class GussetPlateTGB. Each property stores the
 * last value assigned and returns it unchanged. No code here derives, checks or links one value
 * from another, so any rule between them has to be enforced by the code that reads them. The same
 * name stems repeat under each prefix, and a value set on one branch leaves the others untouched.
 * Properties can be set in any order, since none of them depends on another.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.UnitsApi1;
using Bentley.Structural.Units;
using System;
using Bentley.GeometryNET;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB
    {
        #region Upper Left Branch Properties
        /// <summary>
        /// Materials are held as free text and stay null until assigned. Nothing here checks the
        /// text against a list, so a misspelt material is kept exactly as given.
        /// </summary>
        [Descriptor]
        public String ULBranch_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_CoverPlatesThickness { get; set; }

        /// <summary>
        /// Enum-typed settings like this one start at the member whose underlying value is 0. An
        /// object that was never configured therefore reports that member rather than an empty or
        /// unset state.
        /// </summary>
        [Descriptor]
        public PlateComponentType ULBranch_DC_CoverPlatesComponentType { get; set; }

        /// <summary>
        /// The end-weld text, its size and its draw type are three independent properties. Setting
        /// one never updates the others, so a caller that changes the weld has to assign each of
        /// them.
        /// </summary>
        [Descriptor]
        public String ULBranch_DC_EndWeld { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_EndWeldSize { get; set; }

        [Descriptor]
        public WeldTypeDraw ULBranch_DC_EndWeldType { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_EndTeeStemFlangeWeldSize { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// Defaults to false. There is no underscore after "Branch" in this name, unlike most of
        /// its neighbours, so a lookup that matches on the text "ULBranch_" does not find it or the
        /// slotted-weld length below.
        /// </summary>
        [Descriptor]
        public bool ULBranchDirectlyWeldReturn { get; set; }

        [Descriptor]
        public Quantity ULBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [Descriptor]
        public String ULBranch_DC_Bolts_bolt { get; set; }

        /// <summary>
        /// Hole type and slot direction are two separate values. Choosing a hole type does not
        /// reset or adjust the slot direction, which keeps whatever was last assigned.
        /// </summary>
        [Descriptor]
        public HoleTypes ULBranch_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection ULBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The gusset-side hole pair is stored apart from the branch-side pair above, so the two
        /// sides can hold different hole types and slot directions.
        /// </summary>
        [Descriptor]
        public HoleTypes ULGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection ULGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Counts are plain Int32 values with no range check here. They start at 0 and accept zero
        /// or negative input, so code that loops over them or multiplies them must cope with those
        /// cases.
        /// </summary>
        [Descriptor]
        public Int32 ULBranch_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public Int32 ULBranch_DC_Bolts_nrow { get; set; }

        /// <summary>
        /// Spacings and edge values are stored as given. Nothing here compares them with each other
        /// or with the counts, so a spacing that does not fit the plate is not rejected at this
        /// point.
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_Leh { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_Lev { get; set; }

        /// <summary>
        /// The tie-rod plate settings form their own group: material, thickness, component type,
        /// setback and weld data. None of these is derived from the cover-plate or end-weld values
        /// above.
        /// </summary>
        [Descriptor]
        public String ULBranch_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public PlateComponentType ULBranch_DC_TieRod_PlateComponentType { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public String ULBranch_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_TieRod_WeldSize { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_TieRod_WeldClearance { get; set; }

        [Descriptor]
        public Quantity ULBranch_FlattenedEndClearance { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_Heel_L { get; set; }

        /// <summary>
        /// This weld text and size pair is separate from the end-weld pair (ULBranch_DC_EndWeld,
        /// ULBranch_DC_EndWeldSize). Each pair is stored and read on its own.
        /// </summary>
        [Descriptor]
        public String ULBranch_DC_Weld { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_Weld_Size { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_s { get; set; }

        /// <summary>
        /// The claw angle section is held as text, like the materials, and is null until it is set.
        /// </summary>
        [Descriptor]
        public String ULBranch_Claw_Angle { get; set; }

        [Descriptor]
        public String ULBranch_Claw_Material { get; set; }

        [Descriptor]
        public bool ULBranch_Claw_LSOGus { get; set; }

        [Descriptor]
        public String ULBranch_Claw_Bolts_bolt { get; set; }

        /// <summary>
        /// The claw group stores a row count and a vertical spacing but, in this set of properties,
        /// no column count, unlike the DC and splice groups.
        /// </summary>
        [Descriptor]
        public Int32 ULBranch_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity ULBranch_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity ULBranch_Claw_Bolts_spaV { get; set; }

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

        /// <summary>
        /// The splice group repeats the material, component-type, bolt, spacing and hole settings
        /// under its own names. Changing a DC or claw bolt setting leaves the splice values as they
        /// were.
        /// </summary>
        [Descriptor]
        public String ULBranch_Splice_Material { get; set; }

        [Descriptor]
        public PlateComponentType ULBranch_Splice_PlatesComponentType { get; set; }

        [Descriptor]
        public String ULBranch_Splice_Bolts_bolt { get; set; }

        [Descriptor]
        public Int32 ULBranch_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public Int32 ULBranch_Splice_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity ULBranch_Splice_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULBranch_Splice_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULBranch_Splice_Leh { get; set; }

        [Descriptor]
        public Quantity ULBranch_Splice_Lev { get; set; }

        [Descriptor]
        public Quantity ULBranch_Splice_t { get; set; }

        [Descriptor]
        public HoleTypes ULBranch_Splice_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection ULBranch_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// A flag that defaults to false. It is stored beside ULBranch_Splice_t without touching
        /// it, so the thickness reads the same whichever way the flag is set.
        /// </summary>
        [Descriptor]
        public bool ULBranch_Splice_Double { get; set; }

        [Descriptor]
        public Quantity ULBranch_Splice_Ecc { get; set; }
        #endregion

        #region Lower Left Branch Properties
        /// <summary>
        /// Lower-left settings start with the connector-type choice. All LL values are kept apart
        /// from the UL values, so copying one branch's layout onto another means assigning every
        /// property one by one.
        /// </summary>
        [Descriptor]
        public BraceConnectorType LLBranch_ConnectorType { get; set; }

        [Descriptor]
        public ConnectionTypes LLBranch_DC_Welded { get; set; }

        [Descriptor]
        public HollowSectionEndConnectionType LLBranch_DC_EndConnectionType { get; set; }

        [Descriptor]
        public Quantity LLBranch_s { get; set; }

        /// <summary>
        /// WithAngles and WithPlates are two independent bools that both default to false. Nothing
        /// here stops both from being true, or both false, at the same time.
        /// </summary>
        [Descriptor]
        public bool LLBranch_WithAngles { get; set; }

        [Descriptor]
        public bool LLBranch_WithPlates { get; set; }

        /// <summary>
        /// The end-tee connector type is an enum, while its material and section are free text.
        /// Changing the type leaves the two strings as they were.
        /// </summary>
        [Descriptor]
        public EndTeeConnectorType LLBranch_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public String LLBranch_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public String LLBranch_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_EndTeePlateThickness { get; set; }

        /// <summary>
        /// The tee plate thickness, flange plate thickness and end plate thickness are three
        /// distinct properties. None of them falls back to another when left unset.
        /// </summary>
        [Descriptor]
        public Quantity LLBranch_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public String LLBranch_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_EndPlateThickness { get; set; }

        /// <summary>
        /// LLPlateType has no "Branch" segment in its name, unlike its neighbours, so a search or
        /// mapping keyed on "LLBranch_" does not reach it.
        /// </summary>
        [Descriptor]
        public PlateComponentType LLPlateType { get; set; }

        [Descriptor]
        public String LLBranch_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_CoverPlatesThickness { get; set; }

        [Descriptor]
        public PlateComponentType LLBranch_DC_CoverPlatesComponentType { get; set; }

        [Descriptor]
        public String LLBranch_DC_EndWeld { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_EndWeldSize { get; set; }

        [Descriptor]
        public WeldTypeDraw LLBranch_DC_EndWeldType { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_EndTeeStemFlangeWeldSize { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// Like its UL counterpart, this name and the slotted-weld length below skip the underscore
        /// after "Branch". Any prefix-based handling of LL settings has to list them explicitly.
        /// </summary>
        [Descriptor]
        public bool LLBranchDirectlyWeldReturn { get; set; }

        [Descriptor]
        public Quantity LLBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [Descriptor]
        public String LLBranch_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LLBranch_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The gusset-side hole settings for the LL branch are separate from the LL branch-side
        /// ones directly above.
        /// </summary>
        [Descriptor]
        public HoleTypes LLGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Same rules as the UL counts: the default is 0, and a negative or zero value is stored
        /// unchanged.
        /// </summary>
        [Descriptor]
        public Int32 LLBranch_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public Int32 LLBranch_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_Leh { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_Lev { get; set; }

        [Descriptor]
        public String LLBranch_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public PlateComponentType LLBranch_DC_TieRod_PlateComponentType { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public String LLBranch_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_TieRod_WeldSize { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_TieRod_WeldClearance { get; set; }

        [Descriptor]
        public Quantity LLBranch_FlattenedEndClearance { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_Heel_L { get; set; }

        [Descriptor]
        public String LLBranch_DC_Weld { get; set; }

        [Descriptor]
        public Quantity LLBranch_DC_Weld_Size { get; set; }

        /// <summary>
        /// LLBranch_DC_s is a separate property from LLBranch_s near the top of this group.
        /// Assigning one does not change the other.
        /// </summary>
        [Descriptor]
        public Quantity LLBranch_DC_s { get; set; }

        [Descriptor]
        public String LLBranch_Claw_Angle { get; set; }

        [Descriptor]
        public String LLBranch_Claw_Material { get; set; }

        /// <summary>
        /// Defaults to false until assigned, and it is independent of the claw bolt and spacing
        /// values that follow.
        /// </summary>
        [Descriptor]
        public bool LLBranch_Claw_LSOGus { get; set; }

        [Descriptor]
        public String LLBranch_Claw_Bolts_bolt { get; set; }

        [Descriptor]
        public Int32 LLBranch_Claw_Bolts_nrow { get; set; }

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

        [Descriptor]
        public String LLBranch_Splice_Material { get; set; }

        [Descriptor]
        public PlateComponentType LLBranch_Splice_PlatesComponentType { get; set; }

        /// <summary>
        /// The LL splice bolt text starts as null. It is not linked to LLBranch_DC_Bolts_bolt or
        /// LLBranch_Claw_Bolts_bolt, so each bolt entry is set on its own.
        /// </summary>
        [Descriptor]
        public String LLBranch_Splice_Bolts_bolt { get; set; }

        [Descriptor]
        public Int32 LLBranch_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public Int32 LLBranch_Splice_Bolts_nrow { get; set; }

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
        /// Defaults to false. As with the UL splice, this flag does not alter LLBranch_Splice_t or
        /// any splice spacing.
        /// </summary>
        [Descriptor]
        public bool LLBranch_Splice_Double { get; set; }

        [Descriptor]
        public Quantity LLBranch_Splice_Ecc { get; set; }
        #endregion

        #region Lower Branch Properties
        /// <summary>
        /// Lower-branch settings use the prefix "LBranch_". That text appears inside every
        /// "LLBranch_" name, for example "LLBranch_s" contains it starting at its second character.
        /// A substring match therefore picks up LL properties as well, while a match on the start
        /// of the name keeps the two sets apart.
        /// </summary>
        [Descriptor]
        public BraceConnectorType LBranch_ConnectorType { get; set; }

        [Descriptor]
        public ConnectionTypes LBranch_DC_Welded { get; set; }

        [Descriptor]
        public HollowSectionEndConnectionType LBranch_DC_EndConnectionType { get; set; }

        /// <summary>
        /// A Quantity stored as given. It is separate from the LL and UL values of the same stem.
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
        public String LBranch_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public String LBranch_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public String LBranch_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_EndPlateThickness { get; set; }

        /// <summary>
        /// LPlateType, like LLPlateType, lacks the "Branch" segment, so neither a "LBranch_" start
        /// match nor a substring match on "LBranch_" finds it.
        /// </summary>
        [Descriptor]
        public PlateComponentType LPlateType { get; set; }

        [Descriptor]
        public String LBranch_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_CoverPlatesThickness { get; set; }

        [Descriptor]
        public PlateComponentType LBranch_DC_CoverPlatesComponentType { get; set; }

        [Descriptor]
        public String LBranch_DC_EndWeld { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_EndWeldSize { get; set; }

        [Descriptor]
        public WeldTypeDraw LBranch_DC_EndWeldType { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_EndTeeStemFlangeWeldSize { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// Starts with "LBranchDirectly", so it begins with "LBranch" but not with "LBranch_".
        /// Name-based matching that includes the underscore misses this property and the
        /// slotted-weld length after it.
        /// </summary>
        [Descriptor]
        public bool LBranchDirectlyWeldReturn { get; set; }

        [Descriptor]
        public Quantity LBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [Descriptor]
        public String LBranch_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LBranch_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The lower branch's gusset-side hole pair, held apart from the branch-side pair directly
        /// above.
        /// </summary>
        [Descriptor]
        public HoleTypes LGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Starts at 0 and accepts any Int32. No link to LBranch_DC_Bolts_nrow or to the spacings
        /// is kept here.
        /// </summary>
        [Descriptor]
        public Int32 LBranch_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public Int32 LBranch_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Leh { get; set; }

        [Descriptor]
        public Quantity LBranch_DC_Lev { get; set; }

        /// <summary>
        /// Tie-rod material text for the lower branch, null until assigned.
        /// </summary>
        [Descriptor]
        public String LBranch_DC_TieRod_PlateMaterial { get; set; }

        /// <summary>
        /// Like every property in this part of the class, the tie-rod plate thickness is returned
        /// exactly as last assigned, with no conversion or limit applied here.
        /// </summary>
        [Descriptor]
        public Quantity LBranch_DC_TieRod_PlateThickness { get; set; }
        #endregion
    }
}
