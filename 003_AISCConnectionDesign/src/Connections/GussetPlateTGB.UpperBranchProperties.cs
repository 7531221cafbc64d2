/*
 * Holds one part of the partial GussetPlateTGB connection as plain settable state. Every member is
 * an auto-implemented property tagged with the Descriptor attribute, and each holds one of five
 * kinds of value: a name as a string, a measure as a Quantity, a count or size as an int, a switch
 * as a bool, or a choice from a SteelFrameConnectionElements enumeration. No member computes,
 * checks or reads another, so values enter only through setters and leave only through getters
 * used elsewhere. One list of settings repeats under three prefixes, UR, U and UL, and the UL set
 * holds only the first part of that list.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using System.Linq;

namespace AISCConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnectionElements.SteelConnection, IGussetPlateTGB, IConnection
    {
        #region IGussetPlateTGB Members
        /// <summary>
        /// Upper branch end
        /// </summary>
        [Descriptor]
        public string UBranch_GussetPlate_Material { get; set; }

        /// <summary>
        /// The vertical length, horizontal length and WPY are three separate Quantity values. No
        /// link is kept between them, so setting one never adjusts the others.
        /// </summary>
        [Descriptor]
        public Quantity UBranch_GussetPlate_VerLength { get; set; }

        [Descriptor]
        public Quantity UBranch_GussetPlate_HorLength { get; set; }

        /// <summary>
        /// The setter has no checks, so any Quantity is stored exactly as given, including zero or
        /// a negative value.
        /// </summary>
        [Descriptor]
        public Quantity UBranch_GussetPlate_WPY { get; set; }

        /// <summary>
        /// The weld is named by this string, while its companion int below is stored separately. A
        /// caller changing one must set the other itself to keep the pair consistent.
        /// </summary>
        [Descriptor]
        public string UChordCnx_DW_BP_welds_Weld { get; set; }

        /// <summary>
        /// An int property reads 0 until assigned, so a connection whose setter is never called
        /// carries zero here.
        /// </summary>
        [Descriptor]
        public int UChordCnx_DW_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// Lower branch end
        /// </summary>
        [Descriptor]
        public Quantity LBranch_GussetPlate_t { get; set; }

        /// <summary>
        /// The lower set mirrors the upper set's material, lengths, WPY and weld pair. It also adds
        /// the LBranch_GussetPlate_t thickness, which has no upper counterpart in this part.
        /// </summary>
        [Descriptor]
        public string LBranch_GussetPlate_Material { get; set; }

        [Descriptor]
        public Quantity LBranch_GussetPlate_VerLength { get; set; }

        [Descriptor]
        public Quantity LBranch_GussetPlate_HorLength { get; set; }

        [Descriptor]
        public Quantity LBranch_GussetPlate_WPY { get; set; }

        /// <summary>
        /// Like the upper weld pair, this string and the int below are independent and must be kept
        /// in step by the caller.
        /// </summary>
        [Descriptor]
        public string LChordCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public int LChordCnx_DW_BP_welds_Weld_D { get; set; }


        #region Upper Branch End
        /// <summary>
        /// Upper branch end members
        /// Inherited from Steel connection core elements
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.BraceConnectorType URBranch_ConnectorType { get; set; }

        /// <summary>
        /// Like every enum-typed property here, it reads as the enumeration's zero value until
        /// assigned.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes URBranch_DC_Welded { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HollowSectionEndConnectionType URBranch_DC_EndConnectionType { get; set; }

        /// <summary>
        /// URBranch_s and URBranch_DC_s further down are distinct properties with separate storage.
        /// Assigning one leaves the other unchanged.
        /// </summary>
        [Descriptor]
        public Quantity URBranch_s { get; set; }

        /// <summary>
        /// WithAngles and WithPlates are independent bools that both start false. Nothing here
        /// stops both from being true, or both false, at the same time.
        /// </summary>
        [Descriptor]
        public bool URBranch_WithAngles { get; set; }

        [Descriptor]
        public bool URBranch_WithPlates { get; set; }

        /// <summary>
        /// The end tee type, material, section and thicknesses below are stored side by side.
        /// Nothing here ties the chosen type to which of them must be filled in.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.EndTeeConnectorType URBranch_DC_EndTeeConnectorType { get; set; }

        /// <summary>
        /// Material and section are free strings with no lookup at assignment, so a misspelt name
        /// is stored as typed.
        /// </summary>
        [Descriptor]
        public string URBranch_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string URBranch_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity URBranch_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity URBranch_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public string URBranch_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity URBranch_DC_EndPlateThickness { get; set; }

        [Descriptor]
        public string URBranch_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity URBranch_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity URBranch_DC_CoverPlatesThickness { get; set; }

        /// <summary>
        /// End weld settings use three properties: a string name, an int value and a WeldTypeDraw
        /// choice. Each must be set on its own.
        /// </summary>
        [Descriptor]
        public string URBranch_DC_EndWeld { get; set; }

        [Descriptor]
        public int URBranch_DC_EndWeldD { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.WeldTypeDraw URBranch_DC_EndWeldType { get; set; }

        /// <summary>
        /// This int is separate from URBranch_DC_EndWeldD, so the two welds can carry different
        /// values.
        /// </summary>
        [Descriptor]
        public int URBranch_DC_EndTeeStemFlangeWeldD { get; set; }

        [Descriptor]
        public Quantity URBranch_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// This bool reads false until assigned.
        /// </summary>
        [Descriptor]
        public bool URBranchDirectlyWeldReturn { get; set; }

        [Descriptor]
        public Quantity URBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [Descriptor]
        public string URBranch_DC_Bolts_bolt { get; set; }

        /// <summary>
        /// Hole type and slot direction are kept per bolt group. The branch pair here and the
        /// gusset pair below are independent, so the two sides of one bolted joint may hold
        /// different hole types.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes URBranch_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection URBranch_DC_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; }


        /// <summary>
        /// Column and row counts are plain ints with no lower bound. Zero or a negative count is
        /// accepted, and the spacing and distance values below are kept even when a count is zero.
        /// </summary>
        [Descriptor]
        public int URBranch_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int URBranch_DC_Bolts_nrow { get; set; }

        /// <summary>
        /// Horizontal and vertical spacing are separate Quantity values, so each axis keeps its own
        /// value regardless of the counts above.
        /// </summary>
        [Descriptor]
        public Quantity URBranch_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URBranch_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URBranch_DC_Leh { get; set; }

        [Descriptor]
        public Quantity URBranch_DC_Lev { get; set; }

        /// <summary>
        /// The tie-rod settings below form their own group: plate material, plate thickness,
        /// setback, weld name, weld int, weld length and clearance. None of them is derived from
        /// another.
        /// </summary>
        [Descriptor]
        public string URBranch_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity URBranch_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public Quantity URBranch_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string URBranch_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public int URBranch_DC_TieRod_WeldD { get; set; }

        /// <summary>
        /// Weld length and weld clearance are separate Quantity values. Nothing here requires one
        /// to fit within the other.
        /// </summary>
        [Descriptor]
        public Quantity URBranch_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity URBranch_DC_TieRod_WeldClearance { get; set; }

        /// <summary>
        /// This clearance has no DC_ in its name, unlike the neighbouring settings. It is still a
        /// plain stored Quantity like the rest.
        /// </summary>
        [Descriptor]
        public Quantity URBranch_FlattenedEndClearance { get; set; }

        /// <summary>
        /// Toe and heel lengths are stored separately, with nothing here keeping them equal or
        /// ordered.
        /// </summary>
        [Descriptor]
        public Quantity URBranch_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity URBranch_DC_Heel_L { get; set; }

        [Descriptor]
        public string URBranch_DC_Weld { get; set; }

        /// <summary>
        /// This is the int paired with the URBranch_DC_Weld string above; the two are set
        /// independently.
        /// </summary>
        [Descriptor]
        public int URBranch_DC_Weld_D { get; set; }

        [Descriptor]
        public Quantity URBranch_DC_s { get; set; }

        /// <summary>
        /// Upper branch end members
        /// Not inherited from core elemnts
        /// </summary>

        #region Descriptors
        [Descriptor]
        public string URBranch_Claw_Angle { get; set; }

        /// <summary>
        /// The Claw settings start here. They repeat the pattern of a material string, a bolt
        /// string, row count, spacing, hole settings, distances and an eccentricity.
        /// </summary>
        [Descriptor]
        public string URBranch_Claw_Material { get; set; }

        /// <summary>
        /// This bool reads false until assigned.
        /// </summary>
        [Descriptor]
        public bool URBranch_Claw_LSOGus { get; set; }

        [Descriptor]
        public string URBranch_Claw_Bolts_bolt { get; set; }

        /// <summary>
        /// The claw group keeps a row count but no column count, unlike the DC and Splice bolt
        /// groups.
        /// </summary>
        [Descriptor]
        public int URBranch_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity URBranch_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity URBranch_Claw_Bolts_spaV { get; set; }

        /// <summary>
        /// The claw bolts keep their own hole type and slot direction, separate from the DC and
        /// gusset bolt groups above.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes URBranch_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection URBranch_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity URBranch_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity URBranch_Claw_Lev { get; set; }

        /// <summary>
        /// The eccentricity is a stored Quantity, not derived from the gage or distances above.
        /// </summary>
        [Descriptor]
        public Quantity URBranch_Claw_Ecc { get; set; }

        /// <summary>
        /// The Splice group mirrors the DC bolt layout: columns, rows, two spacings, two distances
        /// and hole settings. It adds a thickness, a Double switch and an eccentricity.
        /// </summary>
        [Descriptor]
        public string URBranch_Splice_Material { get; set; }

        [Descriptor]
        public string URBranch_Splice_Bolts_bolt { get; set; }

        [Descriptor]
        public int URBranch_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public int URBranch_Splice_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity URBranch_Splice_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URBranch_Splice_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URBranch_Splice_Leh { get; set; }

        [Descriptor]
        public Quantity URBranch_Splice_Lev { get; set; }

        [Descriptor]
        public Quantity URBranch_Splice_t { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes URBranch_Splice_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection URBranch_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// This bool starts false. Other splice values are stored the same whether it is true or
        /// false.
        /// </summary>
        [Descriptor]
        public bool URBranch_Splice_Double { get; set; }

        [Descriptor]
        public Quantity URBranch_Splice_Ecc { get; set; }
        #endregion
        #endregion

        #region Upper Branch

        /// <summary>
        /// Upper branch end members
        /// Inherited from Steel connection core elements
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.BraceConnectorType UBranch_ConnectorType { get; set; }

        /// <summary>
        /// The U set repeats the UR set name for name and type for type in the same order. It is
        /// separate storage, so assigning a U property leaves its UR counterpart unchanged.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes UBranch_DC_Welded { get; set; }


        [Descriptor]
        public SteelFrameConnectionElements.HollowSectionEndConnectionType UBranch_DC_EndConnectionType { get; set; }


        /// <summary>
        /// UBranch_s and UBranch_DC_s are distinct properties, like their UR counterparts.
        /// </summary>
        [Descriptor]
        public Quantity UBranch_s { get; set; }

        [Descriptor]
        public bool UBranch_WithAngles { get; set; }

        [Descriptor]
        public bool UBranch_WithPlates { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.EndTeeConnectorType UBranch_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string UBranch_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string UBranch_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public string UBranch_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_EndPlateThickness { get; set; }

        [Descriptor]
        public string UBranch_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_CoverPlatesThickness { get; set; }

        [Descriptor]
        public string UBranch_DC_EndWeld { get; set; }

        /// <summary>
        /// Paired with the UBranch_DC_EndWeld string above and the WeldTypeDraw below; each is
        /// assigned separately.
        /// </summary>
        [Descriptor]
        public int UBranch_DC_EndWeldD { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.WeldTypeDraw UBranch_DC_EndWeldType { get; set; }

        [Descriptor]
        public int UBranch_DC_EndTeeStemFlangeWeldD { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_EndPlateBraceWeldClearance { get; set; }

        [Descriptor]
        public bool UBranchDirectlyWeldReturn { get; set; }

        [Descriptor]
        public Quantity UBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [Descriptor]
        public string UBranch_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes UBranch_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection UBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The gusset-side hole settings are independent of the UBranch bolt hole settings just
        /// above.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes UGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection UGusset_DC_Bolts_bolt_VertSlot { get; set; }



        /// <summary>
        /// The counts accept any int, including zero or a negative value, because the setter
        /// performs no checks.
        /// </summary>
        [Descriptor]
        public int UBranch_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int UBranch_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_Leh { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_Lev { get; set; }

        [Descriptor]
        public string UBranch_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string UBranch_DC_TieRod_Weld { get; set; }

        /// <summary>
        /// This tie-rod weld int is separate from UBranch_DC_Weld_D and UBranch_DC_EndWeldD, so
        /// each weld keeps its own value.
        /// </summary>
        [Descriptor]
        public int UBranch_DC_TieRod_WeldD { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_TieRod_WeldClearance { get; set; }

        [Descriptor]
        public Quantity UBranch_FlattenedEndClearance { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_Heel_L { get; set; }

        [Descriptor]
        public string UBranch_DC_Weld { get; set; }

        [Descriptor]
        public int UBranch_DC_Weld_D { get; set; }

        [Descriptor]
        public Quantity UBranch_DC_s { get; set; }

        /// <summary>
        /// Upper branch end members
        /// Not inherited from core elemnts
        /// </summary>

        #region Descriptors
        [Descriptor]
        public string UBranch_Claw_Angle { get; set; }

        [Descriptor]
        public string UBranch_Claw_Material { get; set; }

        [Descriptor]
        public bool UBranch_Claw_LSOGus { get; set; }

        [Descriptor]
        public string UBranch_Claw_Bolts_bolt { get; set; }

        /// <summary>
        /// As in the UR claw group, there is a row count but no column count.
        /// </summary>
        [Descriptor]
        public int UBranch_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity UBranch_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity UBranch_Claw_Bolts_spaV { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes UBranch_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection UBranch_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity UBranch_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity UBranch_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity UBranch_Claw_Ecc { get; set; }

        [Descriptor]
        public string UBranch_Splice_Material { get; set; }

        [Descriptor]
        public string UBranch_Splice_Bolts_bolt { get; set; }

        /// <summary>
        /// Splice column and row counts are stored apart from the DC counts above, so the two bolt
        /// groups may differ.
        /// </summary>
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
        public SteelFrameConnectionElements.HoleTypes UBranch_Splice_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection UBranch_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// This bool reads false until assigned.
        /// </summary>
        [Descriptor]
        public bool UBranch_Splice_Double { get; set; }

        [Descriptor]
        public Quantity UBranch_Splice_Ecc { get; set; }
        #endregion
        #endregion

        #region Lower Branch



        /// <summary>
        /// Lower branch end members
        /// Inherited from Steel connection core elements
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.BraceConnectorType ULBranch_ConnectorType { get; set; }

        /// <summary>
        /// The UL set repeats the same names and types as the U and UR sets in the same order, up
        /// to the bolt string that closes this region. It has its own storage.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes ULBranch_DC_Welded { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HollowSectionEndConnectionType ULBranch_DC_EndConnectionType { get; set; }


        /// <summary>
        /// ULBranch_s is independent of UBranch_s and URBranch_s.
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_s { get; set; }

        [Descriptor]
        public bool ULBranch_WithAngles { get; set; }

        [Descriptor]
        public bool ULBranch_WithPlates { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.EndTeeConnectorType ULBranch_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string ULBranch_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string ULBranch_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public string ULBranch_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_EndPlateThickness { get; set; }

        [Descriptor]
        public string ULBranch_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_CoverPlatesThickness { get; set; }

        [Descriptor]
        public string ULBranch_DC_EndWeld { get; set; }

        [Descriptor]
        public int ULBranch_DC_EndWeldD { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.WeldTypeDraw ULBranch_DC_EndWeldType { get; set; }

        [Descriptor]
        public int ULBranch_DC_EndTeeStemFlangeWeldD { get; set; }

        [Descriptor]
        public Quantity ULBranch_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// This bool reads false until assigned, like the matching U and UR properties.
        /// </summary>
        [Descriptor]
        public bool ULBranchDirectlyWeldReturn { get; set; }


        [Descriptor]
        public Quantity ULBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// This string is the last UL member here. Any UL bolt hole, count or spacing settings
        /// would have to come from elsewhere in the class.
        /// </summary>
        [Descriptor]
        public string ULBranch_DC_Bolts_bolt { get; set; }
        #endregion
        #endregion
    }
}
