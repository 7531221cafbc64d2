/*
 * Holds the input settings of a GPlateCBB steel connection as a flat set of public
 * auto-properties, each marked with the Descriptor attribute. The properties are grouped by prefix
 * (URColCnx, URBeamCnx, ULBrace and ULColCnx) and, within a group, by sub-prefix such as CA, SP,
 * BP, DW, DC, Claw and Splice. Bolt, weld, spacing and edge-distance settings repeat with the same
 * shape in each group. No property has logic, validation or an initializer, so each starts at its
 * type's default and returns exactly what a caller last assigned. The properties are independent
 * of each other and can be set in any order.
 */
using System;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;

namespace ISConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB, IConnection
    {
        #region Descriptors

        /// <summary>
        /// Every property in this region is a plain get/set auto-property. Nothing checks ranges
        /// here, so a negative size, a zero bolt count or a null string is stored and returned
        /// exactly as given. A String property left unset reads null.
        /// </summary>
        [Descriptor]
        public String URColCnx_DW_BP_welds_Weld { get; set; }

        /// <summary>
        /// Sizes, distances and spacings are typed as Quantity from Bentley.Structural.Units rather
        /// than as a raw double. Any Quantity left unassigned holds that type's default value.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_DW_BP_welds_Weld_Size { get; set; }

        [Descriptor]
        public String URColCnx_CA_Angle { get; set; }

        [Descriptor]
        public String URColCnx_CA_Material { get; set; }

        /// <summary>
        /// Boolean here is the same type as the bool used in the ULBrace group further down, so the
        /// spelling makes no difference. An unset flag reads false.
        /// </summary>
        [Descriptor]
        public Boolean URColCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// An unset enum property holds the enum's zero value. That is whichever ConnectionTypes
        /// member has underlying value 0, or the bare number 0 if no member does. The setter also
        /// accepts any integer cast to the enum, without checking it.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes URColCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_Gage { get; set; }

        [Descriptor]
        public String URColCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes URColCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection URColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The nrow and ncol counts are separate ints that default to 0, and nothing here ties them
        /// together. For example, setting nrow to 3 leaves ncol at 0 until it is assigned too.
        /// </summary>
        [Descriptor]
        public int URColCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int URColCnx_CA_SP_bolts_ncol { get; set; }

        /// <summary>
        /// The spaH and spaV spacings are independent Quantity values, so the two directions can
        /// hold different spacings.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_SP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_SP_bolts_spaV { get; set; }

        /// <summary>
        /// The SP_Leh and SP_Lev edge distances form a pair with the same shape as the BP_Leh and
        /// BP_Lev pair below. Each one is stored on its own.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_SP_Leh { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public String URColCnx_CA_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_SP_welds_Weld_Size { get; set; }

        /// <summary>
        /// WeldedToSupport and WeldedToBeam are two unrelated ConnectionTypes values, and changing
        /// one leaves the other untouched. Whether they agree with the SP and BP bolt and weld
        /// settings is up to whoever assigns them.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes URColCnx_CA_WeldedToBeam { get; set; }

        /// <summary>
        /// This BP block repeats the SP block above member for member, with the same types in the
        /// same order. Names differ only in BP versus SP, so a change to one block's shape is
        /// usually mirrored in the other.
        /// </summary>
        [Descriptor]
        public String URColCnx_CA_BP_bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes URColCnx_CA_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection URColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int URColCnx_CA_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int URColCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_BP_Leh { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public String URColCnx_CA_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// The SP_L length closes the URColCnx_CA block. Within that block it has no BP-named
        /// counterpart.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_SP_L { get; set; }
        

        /// <summary>
        /// The URBeamCnx group opens with a GussetConnectorType selector, the same enum as
        /// ULColCnx_ClipType further down. After it come an SP block, a DW weld pair and a CA
        /// block.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.GussetConnectorType URBeamCnx_ClipType { get; set; }    
    
        /// <summary>
        /// The URBrace_GussetPlate_sB name carries a different prefix from the URBeamCnx members
        /// around it. It is still a standalone Quantity of this class and is set separately from
        /// ULBrace_GussetPlate_sC.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_GussetPlate_sB { get; set; }

        /// <summary>
        /// This SP block runs, in order: thickness, material, BP bolt layout, edge distances, a, SP
        /// weld and eccentricity. ULColCnx_SP repeats exactly this sequence with the same types.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_SP_tp { get; set; }

        [Descriptor]
        public String URBeamCnx_SP_Material { get; set; }

        [Descriptor]
        public String URBeamCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes URBeamCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection URBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int URBeamCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int URBeamCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_BP_bolts_spaV { get; set; }

        /// <summary>
        /// In the SP blocks Lev is declared before Leh, the reverse of the CA blocks. The property
        /// names, not their positions, identify each distance.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_a { get; set; }

        [Descriptor]
        public String URBeamCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_Eccentricity { get; set; }

        /// <summary>
        /// This DW weld String plus Quantity pair has the same shape as URColCnx_DW_BP_welds_Weld
        /// and its size at the top of the region.
        /// </summary>
        [Descriptor]
        public String URBeamCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_DW_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// This URBeamCnx_CA block matches the URColCnx_CA block member for member and type for
        /// type, from Angle through SP_L. Edits to one block's shape need the same edit in the
        /// other to keep the groups parallel.
        /// </summary>
        [Descriptor]
        public String URBeamCnx_CA_Angle { get; set; }

        [Descriptor]
        public String URBeamCnx_CA_Material { get; set; }

        [Descriptor]
        public Boolean URBeamCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_Eccentricity { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes URBeamCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_Gage { get; set; }

        [Descriptor]
        public String URBeamCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes URBeamCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection URBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int URBeamCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int URBeamCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_SP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_SP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_SP_Leh { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public String URBeamCnx_CA_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_SP_welds_Weld_Size { get; set; }

        /// <summary>
        /// As in the URColCnx group, WeldedToBeam is stored apart from WeldedToSupport above, and
        /// each can take any ConnectionTypes value.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes URBeamCnx_CA_WeldedToBeam { get; set; }

        [Descriptor]
        public String URBeamCnx_CA_BP_bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes URBeamCnx_CA_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection URBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int URBeamCnx_CA_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int URBeamCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_BP_Leh { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public String URBeamCnx_CA_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_BP_welds_Weld_Size { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_SP_L { get; set; }
        

        /// <summary>
        /// The ULBrace group starts with gusset plate thickness, material and two lengths.
        /// Lowercase string and bool here name the same types as String and Boolean elsewhere, so
        /// the group behaves exactly like the others.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_GussetPlate_t { get; set; }

        [Descriptor]
        public string ULBrace_GussetPlate_Material { get; set; }

        [Descriptor]
        public Quantity ULBrace_GussetPlate_VerLength { get; set; }

        [Descriptor]
        public Quantity ULBrace_GussetPlate_HorLength { get; set; }

        [Descriptor]
        public Quantity ULBrace_s { get; set; }

        [Descriptor]
        public Quantity UpperLeftBraceDirectlyBoltedEndPlateBraceSetback { get; set; }
        
        /// <summary>
        /// WithAngles and WithPlates are separate bools. Both may be true or both false at the same
        /// time, because nothing here excludes either combination.
        /// </summary>
        [Descriptor]
        public bool ULBrace_WithAngles { get; set; }

        [Descriptor]
        public bool ULBrace_WithPlates { get; set; }

        /// <summary>
        /// Three DC selectors sit beside settings for end tees, end plates, cover plates and tie
        /// rods: a ConnectionTypes value, a HollowSectionEndConnectionType and an
        /// EndTeeConnectorType. All of these keep their values whichever selector value is chosen,
        /// so unrelated settings are not cleared when a selector changes.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes ULBrace_DC_Welded { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string ULBrace_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string ULBrace_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public string ULBrace_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_EndPlateThickness { get; set; }

        [Descriptor]
        public string ULBrace_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_CoverPlatesThickness { get; set; }

        [Descriptor]
        public string ULBrace_DC_EndWeld { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_EndWeldSize { get; set; }

        /// <summary>
        /// The end weld type uses the WeldTypeDraw enum, not ConnectionTypes. Its unset value is
        /// WeldTypeDraw's zero value.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.WeldTypeDraw ULBrace_DC_EndWeldType { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_EndTeeStemFlangeWeldSize { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_EndPlateBraceWeldClearance { get; set; }
        
        [Descriptor]
        public bool ULWeldReturn { get; set; }

        [Descriptor]
        public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        
        [Descriptor]
        public string ULBrace_DC_Bolts_bolt { get; set; }

        /// <summary>
        /// The hole type and slot direction are stored twice: once under ULBrace_DC here and once
        /// under ULGusset_DC just below. There is only a single ULBrace_DC bolt string. Each pair
        /// keeps its own value, so assigning one pair does not update the other.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes ULGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection ULGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// In this DC bolt block ncol is declared before nrow, but the two remain independent ints
        /// defaulting to 0.
        /// </summary>
        [Descriptor]
        public int ULBrace_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int ULBrace_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Leh { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Lev { get; set; }

        [Descriptor]
        public string ULBrace_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string ULBrace_DC_TieRod_Weld { get; set; }
        
        [Descriptor]
        public Quantity ULBrace_DC_TieRod_WeldSize { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_TieRod_WeldClearance { get; set; }

        [Descriptor]
        public Quantity ULBrace_FlattenedEndClearance { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Heel_L { get; set; }

        [Descriptor]
        public String ULBrace_DC_Weld { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Weld_Size { get; set; }

        [Descriptor]
        public Quantity  ULBrace_DC_s { get; set; }

        /// <summary>
        /// The Claw block uses Int32, which is the same type as int. It holds a row count with a
        /// vertical spacing and a gage, and has no column count or horizontal spacing.
        /// </summary>
        [Descriptor]
        public String ULBrace_Claw_Angle { get; set; }

        [Descriptor]
        public String ULBrace_Claw_Material { get; set; }

        [Descriptor]
        public Boolean ULBrace_Claw_LSOGus { get; set; }

        [Descriptor]
        public String ULBrace_Claw_Bolts_bolt { get; set; }
        
        [Descriptor]
        public Int32 ULBrace_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity ULBrace_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity ULBrace_Claw_Bolts_spaV { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity ULBrace_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity ULBrace_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity ULBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// The Splice block has its own bolt layout with both counts and both spacings, plus a
        /// thickness and an eccentricity. Its Double flag is a Boolean that defaults to false.
        /// </summary>
        [Descriptor]
        public String ULBrace_Splice_Material { get; set; }
        
        [Descriptor]
        public String ULBrace_Splice_Bolts_bolt { get; set; }
        
        [Descriptor]
        public Int32 ULBrace_Splice_Bolts_ncol { get; set; }
        
        [Descriptor]
        public Int32 ULBrace_Splice_Bolts_nrow { get; set; }
        
        [Descriptor]
        public Quantity ULBrace_Splice_Bolts_spaH { get; set; }
        
        [Descriptor]
        public Quantity ULBrace_Splice_Bolts_spaV { get; set; }
        
        [Descriptor]
        public Quantity ULBrace_Splice_Leh { get; set; }
        
        [Descriptor]
        public Quantity ULBrace_Splice_Lev { get; set; }
        
        [Descriptor]
        public Quantity ULBrace_Splice_t { get; set; }
        
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes ULBrace_Splice_Bolts_bolt_HT { get; set; }
        
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection ULBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        
        [Descriptor]
        public Boolean ULBrace_Splice_Double { get; set; }
        
        [Descriptor]
        public Quantity ULBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// The ULColCnx group opens with a GussetConnectorType selector. Next comes
        /// ULBrace_GussetPlate_sC, whose prefix differs from its neighbours, and then an SP block
        /// shaped like URBeamCnx_SP.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.GussetConnectorType ULColCnx_ClipType { get; set; }

        [Descriptor]
        public Quantity ULBrace_GussetPlate_sC { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_tp { get; set; }

        [Descriptor]
        public String ULColCnx_SP_Material { get; set; }

        [Descriptor]
        public String ULColCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes ULColCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection ULColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int ULColCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int ULColCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_a { get; set; }

        [Descriptor]
        public String ULColCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_Eccentricity { get; set; }

        /// <summary>
        /// This DW weld entry is a single String. The DW entries in the URColCnx and URBeamCnx
        /// groups each pair their weld String with a _Size Quantity.
        /// </summary>
        [Descriptor]
        public String ULColCnx_DW_BP_welds_Weld { get; set; }

        #endregion

    }
}
