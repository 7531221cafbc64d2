/*
 * Declares the brace-side input settings of the GPlateCBB connection as public auto-properties,
 * each marked with the Descriptor attribute. They fall into three groups by prefix: UL, LL and LR.
 * The groups cover brace end connection choices, plate materials and thicknesses, welds, and bolt
 * groups with hole types and slot directions. The LL and LR groups also hold gusset plate size and
 * the welds to the column and beam. None of the properties holds logic or shares state with
 * another, so the order in which they are assigned does not matter. Until set, strings are null,
 * ints are 0, bools are false and enum properties hold their zero value.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using Bentley.Structural;

namespace ENConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        //---------------------------------------------
        //------INPUT PROPERTIES: - ALL BRACES---------
        //---------------------------------------------

        // connection type for upper left brace
        [Descriptor] public ConnectionTypes ULBrace_DC_Welded { get; set; }

        // runtime properties for hollow section end connections
        [Descriptor] public HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }

        /// <summary>
        /// The connector type, its material and the tee section below are stored independently.
        /// Nothing here ties the section string to the chosen connector type, so any consistency
        /// rule has to live where these are read.
        /// </summary>
        [Descriptor] public EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor] public string ULBrace_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor] public string ULBrace_DC_EndTeeSection { get; set; }

        /// <summary>
        /// Each plate kind has its own thickness property, so setting the tee plate, flange plate
        /// or end plate thickness leaves the other two unchanged.
        /// </summary>
        [Descriptor] public Quantity ULBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndFlangePlateThickness { get; set; }
        [Descriptor] public string ULBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndPlateThickness { get; set; }


        /// <summary>
        /// Cover plate material, splice gap and thickness are plain stored values with no range
        /// check, so a zero or negative gap is kept as given.
        /// </summary>
        [Descriptor] public string ULBrace_DC_CoverPlatesMaterial { get; set; }
        [Descriptor] public Quantity ULBrace_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor] public Quantity ULBrace_DC_CoverPlatesThickness { get; set; }
        [Descriptor] public string ULBrace_DC_EndWeld { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndWeldSize { get; set; }
        /// <summary>
        /// The drawn weld type is held apart from the weld name string and the weld size above, so
        /// changing one of the three does not update the others.
        /// </summary>
        [Descriptor] public WeldTypeDraw ULBrace_DC_EndWeldType { get; set; }
        [Descriptor] public Quantity ULBrace_DC_EndTeeStemFlangeWeldSize { get; set; }
        /// <summary>
        /// This name does not follow the ULBrace_DC_ pattern of its neighbours, and any code that
        /// reads it must use it exactly as spelled.
        /// </summary>
        [Descriptor] public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        [Descriptor] public string ULBrace_DC_Bolts_bolt { get; set; }

        /// <summary>
        /// The brace-side hole type and slot direction here and the gusset-side pair below are
        /// separate properties, so the two plies of one bolt group can be given different hole
        /// settings.
        /// </summary>
        [Descriptor] public HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }

        [Descriptor] public HoleTypes ULGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection ULGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Column and row counts default to 0 and accept any int, including negatives; any limit
        /// must be applied where the bolt group is built.
        /// </summary>
        [Descriptor] public int ULBrace_DC_Bolts_ncol { get; set; }
        [Descriptor] public int ULBrace_DC_Bolts_nrow { get; set; }

        /// <summary>
        /// The horizontal and vertical spacings pair with the column and row counts above, and
        /// nothing here checks that they are positive.
        /// </summary>
        [Descriptor] public Quantity ULBrace_DC_Bolts_spaH { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Bolts_spaV { get; set; }

        /// <summary>
        /// Edge distances are kept per direction, like the spacings, as two separate Quantity
        /// values.
        /// </summary>
        [Descriptor] public Quantity ULBrace_DC_Leh { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Lev { get; set; }
        /// <summary>
        /// The tie rod plate, setback and weld settings form their own group and are stored whether
        /// or not a tie rod end is in use.
        /// </summary>
        [Descriptor] public string ULBrace_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor] public Quantity ULBrace_DC_TieRod_PlateThickness { get; set; }
        [Descriptor] public Quantity ULBrace_DC_TieRod_Setback { get; set; }
        [Descriptor] public string ULBrace_DC_TieRod_Weld { get; set; }
        [Descriptor] public Quantity ULBrace_DC_TieRod_WeldSize { get; set; }
        [Descriptor] public Quantity ULBrace_DC_TieRod_WeldLength { get; set; }
        [Descriptor] public Quantity ULBrace_FlattenedEndClearance { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Toe_L { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Heel_L { get; set; }
        [Descriptor] public string ULBrace_DC_Weld { get; set; }
        [Descriptor] public Quantity ULBrace_DC_Weld_Size { get; set; }
        [Descriptor] public Quantity ULBrace_DC_s { get; set; }
        /// <summary>
        /// The claw group has a single row count with a gage and a vertical spacing, unlike the DC
        /// and splice groups, which carry both a column and a row count.
        /// </summary>
        [Descriptor] public string ULBrace_Claw_Angle { get; set; }
        [Descriptor] public string ULBrace_Claw_Material { get; set; }
        /// <summary>
        /// This flag starts as false until it is assigned.
        /// </summary>
        [Descriptor] public bool ULBrace_Claw_LSOGus { get; set; }
        [Descriptor] public string ULBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor] public int ULBrace_Claw_Bolts_nrow { get; set; }

        [Descriptor] public Quantity ULBrace_Claw_Gage { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Bolts_spaV { get; set; }

        [Descriptor] public HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor] public Quantity ULBrace_Claw_Leh { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Lev { get; set; }
        [Descriptor] public Quantity ULBrace_Claw_Ecc { get; set; }
        /// <summary>
        /// The splice settings repeat the DC bolt-group layout: material, bolt, column and row
        /// counts, spacings, edge distances and thickness.
        /// </summary>
        [Descriptor] public string ULBrace_Splice_Material { get; set; }
        [Descriptor] public string ULBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor] public int ULBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor] public int ULBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Leh { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Lev { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_t { get; set; }

        [Descriptor] public HoleTypes ULBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection ULBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The double-splice flag defaults to false and is independent of the splice eccentricity
        /// that follows.
        /// </summary>
        [Descriptor] public bool ULBrace_Splice_Double { get; set; }
        [Descriptor] public Quantity ULBrace_Splice_Ecc { get; set; }


        //LOWER LEFT GUSSET PLATE

        [Descriptor] public Quantity LLBrace_GussetPlate_t { get; set; }
        /// <summary>
        /// From here the LL group adds gusset plate thickness, material and the vertical and
        /// horizontal lengths, which the UL group in this file does not declare.
        /// </summary>
        [Descriptor] public string LLBrace_GussetPlate_Material { get; set; }

        [Descriptor] public Quantity LLBrace_GussetPlate_VerLength { get; set; }

        [Descriptor] public Quantity LLBrace_GussetPlate_HorLength { get; set; }

        /// <summary>
        /// Column-side and beam-side gusset welds each have their own name and size pair, so the
        /// two edges can be welded differently.
        /// </summary>
        [Descriptor] public string LLColCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor] public Quantity LLColCnx_DW_BP_welds_Weld_Size { get; set; }
        [Descriptor] public string LLBeamCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor] public Quantity LLBeamCnx_DW_BP_welds_Weld_Size { get; set; }

        //physical parameters

        [Descriptor] public Quantity LLBrace_s { get; set; }

        //contruction data


        // distance between the gusset plate and the exterior end of the connected brace
        [Descriptor] public Quantity LowerLeftBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        // gusset plate - compression brace attachment
        [Descriptor] public bool LLBrace_WithAngles { get; set; }
        /// <summary>
        /// Angles and plates are two independent flags, so both can be true or both false at once;
        /// nothing here makes them exclusive.
        /// </summary>
        [Descriptor] public bool LLBrace_WithPlates { get; set; }
        /// <summary>
        /// The LL connection type is separate from the UL value above, so each brace can use a
        /// different attachment.
        /// </summary>
        [Descriptor] public ConnectionTypes LLBrace_DC_Welded { get; set; }

        // runtime properties for hollow section end connections
        [Descriptor] public HollowSectionEndConnectionType LLBrace_DC_EndConnectionType { get; set; }

        [Descriptor] public EndTeeConnectorType LLBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor] public string LLBrace_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor] public string LLBrace_DC_EndTeeSection { get; set; }

        [Descriptor] public Quantity LLBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor] public Quantity LLBrace_DC_EndFlangePlateThickness { get; set; }
        [Descriptor] public string LLBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor] public Quantity LLBrace_DC_EndPlateThickness { get; set; }

        [Descriptor] public string LLBrace_DC_CoverPlatesMaterial { get; set; }
        [Descriptor] public Quantity LLBrace_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor] public Quantity LLBrace_DC_CoverPlatesThickness { get; set; }
        [Descriptor] public string LLBrace_DC_EndWeld { get; set; }
        [Descriptor] public Quantity LLBrace_DC_EndWeldSize { get; set; }
        [Descriptor] public WeldTypeDraw LLBrace_DC_EndWeldType { get; set; }
        [Descriptor] public Quantity LLBrace_DC_EndTeeStemFlangeWeldSize { get; set; }

        /// <summary>
        /// As with the UL group, this name drops the LLBrace_DC_ pattern and must be referenced
        /// exactly as written.
        /// </summary>
        [Descriptor] public Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        // runtime properties for bolts -  basic stuff

        [Descriptor] public string LLBrace_DC_Bolts_bolt { get; set; }
        /// <summary>
        /// The bolt name is a string that defaults to null, and the hole type and slot direction
        /// that follow apply to the brace side only.
        /// </summary>
        [Descriptor] public HoleTypes LLBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LLBrace_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The gusset-side hole settings for the LL bolts are kept apart from the brace-side pair
        /// just above.
        /// </summary>
        [Descriptor] public HoleTypes LLGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LLGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The LL bolt counts default to 0, like the UL ones, with no validation in this
        /// declaration.
        /// </summary>
        [Descriptor] public int LLBrace_DC_Bolts_ncol { get; set; }
        [Descriptor] public int LLBrace_DC_Bolts_nrow { get; set; }

        [Descriptor] public Quantity LLBrace_DC_Bolts_spaH { get; set; }
        [Descriptor] public Quantity LLBrace_DC_Bolts_spaV { get; set; }

        [Descriptor] public Quantity LLBrace_DC_Leh { get; set; }
        [Descriptor] public Quantity LLBrace_DC_Lev { get; set; }

        // tie rod end plate

        [Descriptor] public string LLBrace_DC_TieRod_PlateMaterial { get; set; }
        /// <summary>
        /// The LL tie rod plate thickness, setback and weld length are separate Quantity values,
        /// each unchecked.
        /// </summary>
        [Descriptor] public Quantity LLBrace_DC_TieRod_PlateThickness { get; set; }
        [Descriptor] public Quantity LLBrace_DC_TieRod_Setback { get; set; }
        [Descriptor] public string LLBrace_DC_TieRod_Weld { get; set; }
        [Descriptor] public Quantity LLBrace_DC_TieRod_WeldSize { get; set; }
        [Descriptor] public Quantity LLBrace_DC_TieRod_WeldLength { get; set; }

        [Descriptor] public Quantity LLBrace_FlattenedEndClearance { get; set; }
        [Descriptor] public Quantity LLBrace_DC_Toe_L { get; set; }
        [Descriptor] public Quantity LLBrace_DC_Heel_L { get; set; }
        [Descriptor] public string LLBrace_DC_Weld { get; set; }
        [Descriptor] public Quantity LLBrace_DC_Weld_Size { get; set; }
        [Descriptor] public Quantity LLBrace_DC_s { get; set; }

        //claw plate
        [Descriptor] public string LLBrace_Claw_Angle { get; set; }
        /// <summary>
        /// The claw material string is independent of the claw angle section string above it.
        /// </summary>
        [Descriptor] public string LLBrace_Claw_Material { get; set; }
        [Descriptor] public bool LLBrace_Claw_LSOGus { get; set; }
        [Descriptor] public string LLBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor] public int LLBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor] public Quantity LLBrace_Claw_Gage { get; set; }
        [Descriptor] public Quantity LLBrace_Claw_Bolts_spaV { get; set; }

        [Descriptor] public HoleTypes LLBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LLBrace_Claw_Bolts_bolt_VertSlot { get; set; }


        [Descriptor] public Quantity LLBrace_Claw_Leh { get; set; }
        [Descriptor] public Quantity LLBrace_Claw_Lev { get; set; }
        [Descriptor] public Quantity LLBrace_Claw_Ecc { get; set; }
        /// <summary>
        /// The LL splice settings mirror the UL splice group one for one under the LLBrace_ prefix.
        /// </summary>
        [Descriptor] public string LLBrace_Splice_Material { get; set; }
        [Descriptor] public string LLBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor] public int LLBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor] public int LLBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor] public Quantity LLBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor] public Quantity LLBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor] public Quantity LLBrace_Splice_Leh { get; set; }
        [Descriptor] public Quantity LLBrace_Splice_Lev { get; set; }
        [Descriptor] public Quantity LLBrace_Splice_t { get; set; }

        [Descriptor] public HoleTypes LLBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LLBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The LL double-splice flag defaults to false, as in the UL group.
        /// </summary>
        [Descriptor] public bool LLBrace_Splice_Double { get; set; }
        [Descriptor] public Quantity LLBrace_Splice_Ecc { get; set; }

        //LOWER RIGHT GUSSET PLATE

        [Descriptor] public Quantity LRBrace_GussetPlate_t { get; set; }
        /// <summary>
        /// The LR gusset plate block repeats the LL layout: thickness, material, the two lengths
        /// and the column and beam welds.
        /// </summary>
        [Descriptor] public string LRBrace_GussetPlate_Material { get; set; }

        [Descriptor] public Quantity LRBrace_GussetPlate_VerLength { get; set; }

        [Descriptor] public Quantity LRBrace_GussetPlate_HorLength { get; set; }

        /// <summary>
        /// The LR column and beam weld pairs are stored separately from the LL ones, so the two
        /// lower gussets do not share weld settings.
        /// </summary>
        [Descriptor] public string LRColCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor] public Quantity LRColCnx_DW_BP_welds_Weld_Size { get; set; }
        [Descriptor] public string LRBeamCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor] public Quantity LRBeamCnx_DW_BP_welds_Weld_Size { get; set; }

        //physical parameters

        [Descriptor] public Quantity LRBrace_s { get; set; }

        //contruction data


        // distance between the web and the exterior end of the connected brace
        [Descriptor] public Quantity LowerRightBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        // gusset plate - compression brace attachment
        [Descriptor] public bool LRBrace_WithAngles { get; set; }
        /// <summary>
        /// The LR angles and plates flags, like the LL pair, can both be set together because no
        /// check links them.
        /// </summary>
        [Descriptor] public bool LRBrace_WithPlates { get; set; }

        /// <summary>
        /// The LR connection type is held apart from the UL and LL values.
        /// </summary>
        [Descriptor] public ConnectionTypes LRBrace_DC_Welded { get; set; }

        // runtime properties for hollow section end connections
        [Descriptor] public HollowSectionEndConnectionType LRBrace_DC_EndConnectionType { get; set; }


        /// <summary>
        /// The LR end tee settings follow the same independent layout as the UL and LL groups, with
        /// no link between the connector type and the section.
        /// </summary>
        [Descriptor] public EndTeeConnectorType LRBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor] public string LRBrace_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor] public string LRBrace_DC_EndTeeSection { get; set; }
        [Descriptor] public Quantity LRBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor] public Quantity LRBrace_DC_EndFlangePlateThickness { get; set; }
        [Descriptor] public string LRBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor] public Quantity LRBrace_DC_EndPlateThickness { get; set; }


        /// <summary>
        /// The LR cover plate and end weld values are stored with no range checks, the same as the
        /// other groups.
        /// </summary>
        [Descriptor] public string LRBrace_DC_CoverPlatesMaterial { get; set; }
        [Descriptor] public Quantity LRBrace_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor] public Quantity LRBrace_DC_CoverPlatesThickness { get; set; }
        [Descriptor] public string LRBrace_DC_EndWeld { get; set; }
        [Descriptor] public Quantity LRBrace_DC_EndWeldSize { get; set; }
        [Descriptor] public WeldTypeDraw LRBrace_DC_EndWeldType { get; set; }
        [Descriptor] public Quantity LRBrace_DC_EndTeeStemFlangeWeldSize { get; set; }
        /// <summary>
        /// This name also breaks the LRBrace_DC_ naming pattern and must be used as spelled.
        /// </summary>
        [Descriptor] public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        [Descriptor] public string LRBrace_DC_Bolts_bolt { get; set; }

        /// <summary>
        /// Brace-side and gusset-side hole types for the LR bolts are separate, so they can differ.
        /// </summary>
        [Descriptor] public HoleTypes LRBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LRBrace_DC_Bolts_bolt_VertSlot { get; set; }

        [Descriptor] public HoleTypes LRGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LRGusset_DC_Bolts_bolt_VertSlot { get; set; }
    }

}
