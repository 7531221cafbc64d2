/*
 * Holds, in one part of the partial GussetPlateTGB connection, the public auto-properties that
 * describe the detailing of the UBranch, ULBranch and LLBranch members, plus one LBranch setting.
 * Every property carries the [Descriptor] attribute and has no body logic, so each simply stores
 * whatever value it is given. Nothing here checks a value, so a zero count, a null string or a
 * negative Quantity is kept as set. The ULBranch and LLBranch regions declare the same members in
 * the same order under their own prefixes. The UBranch region repeats the tail of that list from
 * DC_Bolts_spaH on, so adding a setting to one branch means adding its counterpart to the others
 * to keep them parallel.
 */
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;

namespace ENConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB , IConnection
    {
        #region Class specific properties
        /// <summary>
        /// The Quantity type from Bentley.Structural.Units keeps a unit with each number, so
        /// spacings and edge distances here are not bare doubles. The spaH/spaV pair and the
        /// Leh/Lev pair belong to the same DC bolt group.
        /// </summary>
        [Descriptor]
        public Quantity UBranch_DC_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_Leh { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_Lev { get; set; }
        /// <summary>
        /// The six TieRod settings describe one plate and its weld. Material and weld are strings,
        /// and a string that is never set stays null.
        /// </summary>
        [Descriptor]
        public string UBranch_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_TieRod_PlateThickness { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_TieRod_Setback { get; set; }
        [Descriptor]
        public string UBranch_DC_TieRod_Weld { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_TieRod_WeldSize { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_TieRod_WeldLength { get; set; }        
        /// <summary>
        /// FlattenedEndClearance has no DC prefix, unlike the settings around it, so code that
        /// reads DC settings by prefix will not pick it up.
        /// </summary>
        [Descriptor]
        public Quantity UBranch_FlattenedEndClearance { get; set; }
        /// <summary>
        /// Toe_L and Heel_L are two separate lengths, and nothing here ties them to each other or
        /// to the DC weld size that follows.
        /// </summary>
        [Descriptor]
        public Quantity UBranch_DC_Toe_L { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_Heel_L { get; set; }
        [Descriptor]
        public string UBranch_DC_Weld { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_Weld_Size { get; set; }      
        /// <summary>
        /// UBranch_DC_s is its own setting and shares no storage with any other spacing in this
        /// region.
        /// </summary>
        [Descriptor]
        public Quantity UBranch_DC_s { get; set; }        
        /// <summary>
        /// The Claw group starts here. The angle and material are strings, and LSOGus is a bool
        /// that is false until set.
        /// </summary>
        [Descriptor]
        public string UBranch_Claw_Angle { get; set; }
        [Descriptor]
        public string UBranch_Claw_Material { get; set; }
        [Descriptor]
        public bool UBranch_Claw_LSOGus { get; set; }
        [Descriptor]
        public string UBranch_Claw_Bolts_bolt { get; set; }
        /// <summary>
        /// The Claw bolt group has a row count, vertical spacing and Gage, but no column count or
        /// horizontal spacing, unlike the DC and Splice groups. The int row count is 0 until set.
        /// </summary>
        [Descriptor]
        public int UBranch_Claw_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity UBranch_Claw_Gage { get; set; }
        [Descriptor]
        public Quantity UBranch_Claw_Bolts_spaV { get; set; }
        /// <summary>
        /// Each bolt group keeps its own HoleTypes and SlotDirection pair, so changing the Claw
        /// hole type leaves the DC and Splice holes unchanged. An enum property that is never set
        /// holds its zero value.
        /// </summary>
        [Descriptor]
        public HoleTypes UBranch_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection UBranch_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public Quantity UBranch_Claw_Leh { get; set; }
        [Descriptor]
        public Quantity UBranch_Claw_Lev { get; set; }
        [Descriptor]
        public Quantity UBranch_Claw_Ecc { get; set; }
        /// <summary>
        /// The Splice group has a bolt grid given by ncol and nrow, with spaH and spaV spacings and
        /// Leh and Lev edge distances. The plate thickness is in Splice_t.
        /// </summary>
        [Descriptor]
        public string UBranch_Splice_Material { get; set; }
        [Descriptor]
        public string UBranch_Splice_Bolts_bolt { get; set; }
        [Descriptor]
        public int UBranch_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public int UBranch_Splice_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity UBranch_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity UBranch_Splice_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity UBranch_Splice_Leh { get; set; }
        [Descriptor]
        public Quantity UBranch_Splice_Lev { get; set; }
        [Descriptor]
        public Quantity UBranch_Splice_t { get; set; }
        [Descriptor]
        public HoleTypes UBranch_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection UBranch_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Splice_Double is false until set, and nothing in this file links it to Splice_t or to
        /// the bolt counts.
        /// </summary>
        [Descriptor]
        public bool UBranch_Splice_Double { get; set; }
        [Descriptor]
        public Quantity UBranch_Splice_Ecc { get; set; }       
        #endregion

        #region Class specific properties
        /// <summary>
        /// The ULBranch region starts with its connection type as a ConnectionTypes enum, which
        /// holds the enum's zero value until set. The UBranch region has no property of this kind.
        /// </summary>
        [Descriptor]
        public ConnectionTypes ULBranch_DC_Welded { get; set; }    
        [Descriptor]
        public HollowSectionEndConnectionType ULBranch_DC_EndConnectionType { get; set; }
        /// <summary>
        /// ULBranch_s and ULBranch_DC_s are two distinct properties, and setting one never changes
        /// the other.
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_s { get; set; }
        /// <summary>
        /// WithAngles and WithPlates are independent bools. Both may be true or both false, because
        /// nothing here keeps them exclusive.
        /// </summary>
        [Descriptor]
        public bool ULBranch_WithAngles { get; set; }
        [Descriptor]
        public bool ULBranch_WithPlates { get; set; }
        /// <summary>
        /// The end-tee settings are the connector type enum, a material string, a section string
        /// and a plate thickness.
        /// </summary>
        [Descriptor]
        public EndTeeConnectorType ULBranch_DC_EndTeeConnectorType { get; set; }
        [Descriptor]
        public string ULBranch_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor]
        public string ULBranch_DC_EndTeeSection { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_EndTeePlateThickness { get; set; }
        /// <summary>
        /// The end flange plate thickness and the end plate thickness are separate Quantity values,
        /// each with its own material string where one is declared.
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_DC_EndFlangePlateThickness { get; set; }
        [Descriptor]
        public string ULBranch_DC_EndPlateMaterial { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_EndPlateThickness { get; set; }
        /// <summary>
        /// The cover plate settings are a material, the splice gap between plates and the plate
        /// thickness.
        /// </summary>
        [Descriptor]
        public string ULBranch_DC_CoverPlatesMaterial { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_CoverPlatesThickness { get; set; }
        /// <summary>
        /// The end weld is described three ways: a string, a Quantity size and a WeldTypeDraw
        /// value. Each is set on its own, so they can disagree.
        /// </summary>
        [Descriptor]
        public string ULBranch_DC_EndWeld { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_EndWeldSize { get; set; }
        [Descriptor]
        public WeldTypeDraw ULBranch_DC_EndWeldType { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_EndTeeStemFlangeWeldSize { get; set; }
        /// <summary>
        /// This name has no underscore after the prefix, unlike its neighbours, so any code that
        /// finds settings by the ULBranch_ prefix will miss it.
        /// </summary>
        [Descriptor]
        public Quantity ULBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        /// <summary>
        /// The bolt string and its hole settings below belong to the branch side of the DC bolt
        /// group.
        /// </summary>
        [Descriptor]
        public string ULBranch_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULBranch_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULBranch_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// The hole type and slot direction on the gusset side of the DC bolts are kept apart from
        /// the branch side, so the two plies can have different holes.
        /// </summary>
        [Descriptor]
        public HoleTypes ULGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULGusset_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// These int counts start at 0 until set, and this file never checks them against the
        /// spacings that follow.
        /// </summary>
        [Descriptor]
        public int ULBranch_DC_Bolts_ncol { get; set; }
        [Descriptor]
        public int ULBranch_DC_Bolts_nrow { get; set; }     
        [Descriptor]
        public Quantity ULBranch_DC_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_Leh { get; set; }
        [Descriptor]
        public Quantity ULBranch_DC_Lev { get; set; }
        /// <summary>
        /// This is the ULBranch copy of the tie-rod plate and weld group, matching the UBranch
        /// group one for one.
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
        /// <summary>
        /// The flattened-end clearance, toe and heel lengths, DC weld and DC_s mirror the UBranch
        /// members of the same suffix.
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
        /// <summary>
        /// This is the ULBranch Claw group, again with a row count but no column count.
        /// </summary>
        [Descriptor]
        public string ULBranch_Claw_Angle { get; set; }
        [Descriptor]
        public string ULBranch_Claw_Material { get; set; }
        [Descriptor]
        public bool ULBranch_Claw_LSOGus { get; set; }
        [Descriptor]
        public string ULBranch_Claw_Bolts_bolt { get; set; }
        [Descriptor]
        public int ULBranch_Claw_Bolts_nrow { get; set; }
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
        /// This is the ULBranch Splice group, with the same members and defaults as the UBranch
        /// Splice group.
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
        [Descriptor]
        public Quantity ULBranch_Splice_t { get; set; }
        [Descriptor]
        public HoleTypes ULBranch_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULBranch_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// ULBranch_Splice_Double is false until set.
        /// </summary>
        [Descriptor]
        public bool ULBranch_Splice_Double { get; set; }
        [Descriptor]
        public Quantity ULBranch_Splice_Ecc { get; set; }
        #endregion

        #region Class specific properties
        /// <summary>
        /// The LLBranch region declares the same members in the same order as the ULBranch region
        /// under the LLBranch prefix, so changes to one usually need a matching change here.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LLBranch_DC_Welded { get; set; }
        [Descriptor]
        public HollowSectionEndConnectionType LLBranch_DC_EndConnectionType { get; set; }
        /// <summary>
        /// LLBranch_s and LLBranch_DC_s are separate, as with the ULBranch pair.
        /// </summary>
        [Descriptor]
        public Quantity LLBranch_s { get; set; }
        [Descriptor]
        public bool LLBranch_WithAngles { get; set; }
        [Descriptor]
        public bool LLBranch_WithPlates { get; set; }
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
        [Descriptor]
        public WeldTypeDraw LLBranch_DC_EndWeldType { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_EndTeeStemFlangeWeldSize { get; set; }
        /// <summary>
        /// As with the ULBranch counterpart, this name has no underscore after the prefix.
        /// </summary>
        [Descriptor]
        public Quantity LLBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        [Descriptor]
        public string LLBranch_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes LLBranch_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LLBranch_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// The LLGusset hole settings are kept apart from the LLBranch_DC hole settings declared
        /// just above.
        /// </summary>
        [Descriptor]
        public HoleTypes LLGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LLGusset_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// These int counts are 0 until set.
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
        /// <summary>
        /// This is the LLBranch tie-rod group.
        /// </summary>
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
        public Quantity LLBranch_FlattenedEndClearance { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_Toe_L { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_Heel_L { get; set; }
        [Descriptor]
        public string LLBranch_DC_Weld { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_Weld_Size { get; set; }
        [Descriptor]
        public Quantity LLBranch_DC_s { get; set; }       
        /// <summary>
        /// This is the LLBranch Claw group.
        /// </summary>
        [Descriptor]
        public string LLBranch_Claw_Angle { get; set; }
        [Descriptor]
        public string LLBranch_Claw_Material { get; set; }
        [Descriptor]
        public bool LLBranch_Claw_LSOGus { get; set; }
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
        /// <summary>
        /// This is the LLBranch Splice group.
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
        [Descriptor]
        public bool LLBranch_Splice_Double { get; set; }
        [Descriptor]
        public Quantity LLBranch_Splice_Ecc { get; set; }
        #endregion

        #region Class specific properties
        /// <summary>
        /// The LBranch region holds only a connection type, which holds the ConnectionTypes zero
        /// value until set. It declares none of the detailing settings that the other branch
        /// regions have.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LBranch_DC_Welded { get; set; }       
        #endregion
    }
}
