/*
 * Holds the input settings for the GussetPlateTGB connection as a flat set of values. First come a
 * few values for an LBranch gusset plate and an LChordCnx weld. Then come three parallel groups in
 * regions named CSA Upper Right Branch, CSA Upper Branch and CSA Upper Left Branch. Every member
 * is an auto-implemented property marked with DescriptorAttribute, so the class stores what
 * callers assign and returns it unchanged. No member reads or checks another, so values can be set
 * in any order, and a value in one branch group never changes its counterpart in another.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;

using SteelFrameConnectionElements;
namespace CSAConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnectionElements.SteelConnection, IGussetPlateTGB, IConnection
    {

        /// <summary>
        /// Each property in this group is a plain stored value carrying DescriptorAttribute with no
        /// arguments. The getter returns whatever the setter last received, with no range, sign or
        /// unit check on the Quantity.
        /// </summary>
        [DescriptorAttribute]
        public Quantity LBranch_GussetPlate_t
        {
            // The getter does no work, so reading it before any assignment yields the type's
            // default rather than a computed or looked-up value.
            get;
            set;
        }

        /// <summary>
        /// The material is held as free text. An empty or misspelled name is stored exactly as
        /// given, since nothing here looks it up or compares it with a list.
        /// </summary>
        [DescriptorAttribute]
        public string LBranch_GussetPlate_Material
        {
            get;
            set;
        }

        /// <summary>
        /// VerLength and HorLength are independent properties. Setting one never adjusts the other,
        /// and nothing here compares either of them with the plate thickness above.
        /// </summary>
        [DescriptorAttribute]
        public Quantity LBranch_GussetPlate_VerLength
        {
            get;
            set;
        }

        [DescriptorAttribute]
        public Quantity LBranch_GussetPlate_HorLength
        {
            get;
            set;
        }

        /// <summary>
        /// LBranch_GussetPlate_WPY is stored as given. Nothing in this class relates it to the two
        /// lengths above or limits its value.
        /// </summary>
        [DescriptorAttribute]
        public Quantity LBranch_GussetPlate_WPY
        {
            get;
            set;
        }

        /// <summary>
        /// The weld name and LChordCnx_DW_BP_welds_Weld_Size are separate properties, so assigning
        /// a different weld leaves the size as it was. A caller that changes one must set the other
        /// itself.
        /// </summary>
        [DescriptorAttribute]
        public string LChordCnx_DW_BP_welds_Weld
        {
            get;
            set;
        }

        [DescriptorAttribute]
        public Quantity LChordCnx_DW_BP_welds_Weld_Size
        {
            get;
            set;
        }


        #region CSA Upper Right Branch
        /// <summary>
        /// The URBranch_ prefix marks this region. Each of its members has a counterpart of the
        /// same type and suffix under UBranch_ in the next region, and the two sets are stored
        /// separately.
        /// </summary>
        [DescriptorAttribute]
        public SteelFrameConnectionElements.ConnectionTypes URBranch_DC_Welded { get; set; }

        /// <summary>
        /// An unassigned enum property holds the member whose underlying value is zero, as with any
        /// C# enum, until a caller sets it.
        /// </summary>
        [DescriptorAttribute]
        public SteelFrameConnectionElements.HollowSectionEndConnectionType URBranch_DC_EndConnectionType { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_s { get; set; }

        /// <summary>
        /// URBranch_WithAngles and URBranch_WithPlates are two independent bools. Both may be true
        /// or both false at once, since nothing here makes them exclusive.
        /// </summary>
        [DescriptorAttribute]
        public bool URBranch_WithAngles { get; set; }

        [DescriptorAttribute]
        public bool URBranch_WithPlates { get; set; }

        /// <summary>
        /// The end tee connector choice is an enum, while the tee section and its material below
        /// are plain strings. The three values are kept apart and never checked against each other.
        /// </summary>
        [DescriptorAttribute]
        public SteelFrameConnectionElements.EndTeeConnectorType URBranch_DC_EndTeeConnectorType { get; set; }

        [DescriptorAttribute]
        public string URBranch_DC_EndTeeConnectorMaterial { get; set; }

        [DescriptorAttribute]
        public string URBranch_DC_EndTeeSection { get; set; }

        /// <summary>
        /// The tee plate, end flange plate and end plate thicknesses are three distinct Quantity
        /// properties, so setting one does not carry over to the others.
        /// </summary>
        [DescriptorAttribute]
        public Quantity URBranch_DC_EndTeePlateThickness { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_DC_EndFlangePlateThickness { get; set; }

        [DescriptorAttribute]
        public string URBranch_DC_EndPlateMaterial { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_DC_EndPlateThickness { get; set; }

        [DescriptorAttribute]
        public string URBranch_DC_CoverPlatesMaterial { get; set; }

        /// <summary>
        /// The splice gap and the cover plate thickness that follows are stored independently of
        /// the cover plate material string above.
        /// </summary>
        [DescriptorAttribute]
        public Quantity URBranch_DC_CoverPlatesSpliceGap { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_DC_CoverPlatesThickness { get; set; }

        /// <summary>
        /// The end weld is described by three separate properties: a name string, a Quantity size
        /// and a WeldTypeDraw enum. Changing one leaves the other two untouched.
        /// </summary>
        [DescriptorAttribute]
        public string URBranch_DC_EndWeld { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_DC_EndWeldSize { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.WeldTypeDraw URBranch_DC_EndWeldType { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_DC_EndTeeStemFlangeWeldSize { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// URBranchDirectlyWeldReturn is a bool with no link to the slotted weld length below. That
        /// length keeps its value whether this flag is true or false.
        /// </summary>
        [DescriptorAttribute]
        public bool URBranchDirectlyWeldReturn { get; set; }

        [DescriptorAttribute]
        public Quantity URBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// The bolt is identified only by this string. An unknown name is accepted and stored
        /// without any check.
        /// </summary>
        [DescriptorAttribute]
        public string URBranch_DC_Bolts_bolt { get; set; }

        /// <summary>
        /// A HoleTypes value and a SlotDirection value are kept as a pair. SlotDirection holds
        /// whatever was assigned to it, whatever hole type is chosen, because nothing here ties the
        /// two together.
        /// </summary>
        [DescriptorAttribute]
        public SteelFrameConnectionElements.HoleTypes URBranch_DC_Bolts_bolt_HT { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.SlotDirection URBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// These URGusset_ hole settings are separate from the URBranch_ hole settings above, so
        /// the two can carry different hole types and slot directions.
        /// </summary>
        [DescriptorAttribute]
        public SteelFrameConnectionElements.HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Bolt counts are plain ints with no lower bound, so zero or a negative number is stored
        /// as given. With ncol set to 2 and nrow to 3, the class simply holds 2 and 3; nothing here
        /// multiplies them into a bolt total.
        /// </summary>
        [DescriptorAttribute]
        public int URBranch_DC_Bolts_ncol { get; set; }

        [DescriptorAttribute]
        public int URBranch_DC_Bolts_nrow { get; set; }

        /// <summary>
        /// The two spacing values are independent Quantity properties. Nothing checks them against
        /// the bolt counts or against each other.
        /// </summary>
        [DescriptorAttribute]
        public Quantity URBranch_DC_Bolts_spaH { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_DC_Bolts_spaV { get; set; }

        /// <summary>
        /// URBranch_DC_Leh and URBranch_DC_Lev are stored apart from the spacing pair above. No
        /// rule here relates any of these four values.
        /// </summary>
        [DescriptorAttribute]
        public Quantity URBranch_DC_Leh { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_DC_Lev { get; set; }

        /// <summary>
        /// The TieRod values form their own set: a material string, thickness, setback, and a weld
        /// name, size, length and clearance. None of them reads another.
        /// </summary>
        [DescriptorAttribute]
        public string URBranch_DC_TieRod_PlateMaterial { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_DC_TieRod_PlateThickness { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_DC_TieRod_Setback { get; set; }

        [DescriptorAttribute]
        public string URBranch_DC_TieRod_Weld { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_DC_TieRod_WeldSize { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_DC_TieRod_WeldLength { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_DC_TieRod_WeldClearance { get; set; }

        /// <summary>
        /// URBranch_FlattenedEndClearance is a standalone Quantity. It is distinct from
        /// URBranch_DC_TieRod_WeldClearance and URBranch_DC_EndPlateBraceWeldClearance, and it is
        /// not linked to either.
        /// </summary>
        [DescriptorAttribute]
        public Quantity URBranch_FlattenedEndClearance { get; set; }

        /// <summary>
        /// The toe and heel values are separate Quantity properties. Setting one leaves the other
        /// unchanged.
        /// </summary>
        [DescriptorAttribute]
        public Quantity URBranch_DC_Toe_L { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_DC_Heel_L { get; set; }

        /// <summary>
        /// URBranch_DC_Weld and URBranch_DC_Weld_Size are distinct from URBranch_DC_EndWeld and
        /// URBranch_DC_EndWeldSize above. Each pair is stored on its own.
        /// </summary>
        [DescriptorAttribute]
        public string URBranch_DC_Weld { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_DC_Weld_Size { get; set; }

        /// <summary>
        /// URBranch_DC_s is a different property from URBranch_s near the top of this region.
        /// Assigning one does not update the other.
        /// </summary>
        [DescriptorAttribute]
        public Quantity URBranch_DC_s { get; set; }


        /// <summary>
        /// The Claw values start here. The angle and its material are plain strings, stored without
        /// any lookup.
        /// </summary>
        [DescriptorAttribute]
        public string URBranch_Claw_Angle { get; set; }

        [DescriptorAttribute]
        public string URBranch_Claw_Material { get; set; }

        /// <summary>
        /// URBranch_Claw_LSOGus is a plain bool that defaults to false until a caller assigns it.
        /// </summary>
        [DescriptorAttribute]
        public bool URBranch_Claw_LSOGus { get; set; }

        [DescriptorAttribute]
        public string URBranch_Claw_Bolts_bolt { get; set; }

        /// <summary>
        /// The Claw bolts have a row count but no column count property in this group, unlike the
        /// DC and Splice bolts. Like the other counts, it accepts any int.
        /// </summary>
        [DescriptorAttribute]
        public int URBranch_Claw_Bolts_nrow { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_Claw_Gage { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_Claw_Bolts_spaV { get; set; }

        /// <summary>
        /// The Claw hole type and slot direction are a separate pair from the DC and Splice ones,
        /// so each bolt group can use its own hole settings.
        /// </summary>
        [DescriptorAttribute]
        public SteelFrameConnectionElements.HoleTypes URBranch_Claw_Bolts_bolt_HT { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.SlotDirection URBranch_Claw_Bolts_bolt_VertSlot { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_Claw_Leh { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_Claw_Lev { get; set; }

        /// <summary>
        /// URBranch_Claw_Ecc is a stored Quantity. No value here is derived from it.
        /// </summary>
        [DescriptorAttribute]
        public Quantity URBranch_Claw_Ecc { get; set; }


        /// <summary>
        /// The Splice values start here. They mirror the DC bolt layout with their own material,
        /// bolt, counts, spacings, Leh and Lev.
        /// </summary>
        [DescriptorAttribute]
        public string URBranch_Splice_Material { get; set; }

        [DescriptorAttribute]
        public string URBranch_Splice_Bolts_bolt { get; set; }

        /// <summary>
        /// The Splice column and row counts accept any int, including zero, with no check.
        /// </summary>
        [DescriptorAttribute]
        public int URBranch_Splice_Bolts_ncol { get; set; }

        [DescriptorAttribute]
        public int URBranch_Splice_Bolts_nrow { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_Splice_Bolts_spaH { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_Splice_Bolts_spaV { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_Splice_Leh { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_Splice_Lev { get; set; }

        /// <summary>
        /// URBranch_Splice_t is kept apart from every other thickness in this region.
        /// </summary>
        [DescriptorAttribute]
        public Quantity URBranch_Splice_t { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.HoleTypes URBranch_Splice_Bolts_bolt_HT { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.SlotDirection URBranch_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// URBranch_Splice_Double is a bool. It does not alter any Splice value around it when it
        /// changes.
        /// </summary>
        [DescriptorAttribute]
        public bool URBranch_Splice_Double { get; set; }

        [DescriptorAttribute]
        public Quantity URBranch_Splice_Ecc { get; set; }
        #endregion

        #region CSA Upper Branch
        /// <summary>
        /// The UBranch_ region repeats the URBranch_ members with the same types and order. Its
        /// values are stored separately from the URBranch_ ones.
        /// </summary>
        [DescriptorAttribute]
        public SteelFrameConnectionElements.ConnectionTypes UBranch_DC_Welded { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.HollowSectionEndConnectionType UBranch_DC_EndConnectionType { get; set; }

        /// <summary>
        /// UBranch_s and UBranch_DC_s further down are two separate properties, as in the URBranch_
        /// group.
        /// </summary>
        [DescriptorAttribute]
        public Quantity UBranch_s { get; set; }

        /// <summary>
        /// UBranch_WithAngles and UBranch_WithPlates may both hold true, since nothing here makes
        /// them exclusive.
        /// </summary>
        [DescriptorAttribute]
        public bool UBranch_WithAngles { get; set; }

        [DescriptorAttribute]
        public bool UBranch_WithPlates { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.EndTeeConnectorType UBranch_DC_EndTeeConnectorType { get; set; }

        [DescriptorAttribute]
        public string UBranch_DC_EndTeeConnectorMaterial { get; set; }

        [DescriptorAttribute]
        public string UBranch_DC_EndTeeSection { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_EndTeePlateThickness { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_EndFlangePlateThickness { get; set; }

        [DescriptorAttribute]
        public string UBranch_DC_EndPlateMaterial { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_EndPlateThickness { get; set; }

        [DescriptorAttribute]
        public string UBranch_DC_CoverPlatesMaterial { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_CoverPlatesSpliceGap { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_CoverPlatesThickness { get; set; }

        [DescriptorAttribute]
        public string UBranch_DC_EndWeld { get; set; }

        /// <summary>
        /// The end weld size, name and WeldTypeDraw for this branch are set independently of each
        /// other.
        /// </summary>
        [DescriptorAttribute]
        public Quantity UBranch_DC_EndWeldSize { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.WeldTypeDraw UBranch_DC_EndWeldType { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_EndTeeStemFlangeWeldSize { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_EndPlateBraceWeldClearance { get; set; }

        [DescriptorAttribute]
        public bool UBranchDirectlyWeldReturn { get; set; }

        [DescriptorAttribute]
        public Quantity UBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [DescriptorAttribute]
        public string UBranch_DC_Bolts_bolt { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.HoleTypes UBranch_DC_Bolts_bolt_HT { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.SlotDirection UBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The UGusset_ hole settings are kept apart from the UBranch_ bolt hole settings just
        /// above.
        /// </summary>
        [DescriptorAttribute]
        public SteelFrameConnectionElements.HoleTypes UGusset_DC_Bolts_bolt_HT { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.SlotDirection UGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// These counts are plain ints with no bounds check, the same as for the other branches.
        /// </summary>
        [DescriptorAttribute]
        public int UBranch_DC_Bolts_ncol { get; set; }

        [DescriptorAttribute]
        public int UBranch_DC_Bolts_nrow { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_Bolts_spaH { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_Bolts_spaV { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_Leh { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_Lev { get; set; }

        [DescriptorAttribute]
        public string UBranch_DC_TieRod_PlateMaterial { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_TieRod_PlateThickness { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_TieRod_Setback { get; set; }

        [DescriptorAttribute]
        public string UBranch_DC_TieRod_Weld { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_TieRod_WeldSize { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_TieRod_WeldLength { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_TieRod_WeldClearance { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_FlattenedEndClearance { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_Toe_L { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_Heel_L { get; set; }

        [DescriptorAttribute]
        public string UBranch_DC_Weld { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_Weld_Size { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_DC_s { get; set; }


        /// <summary>
        /// The UBranch_ Claw group has only a row count for its bolts, as in the URBranch_ group.
        /// </summary>
        [DescriptorAttribute]
        public string UBranch_Claw_Angle { get; set; }

        [DescriptorAttribute]
        public string UBranch_Claw_Material { get; set; }

        [DescriptorAttribute]
        public bool UBranch_Claw_LSOGus { get; set; }

        [DescriptorAttribute]
        public string UBranch_Claw_Bolts_bolt { get; set; }

        [DescriptorAttribute]
        public int UBranch_Claw_Bolts_nrow { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_Claw_Gage { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_Claw_Bolts_spaV { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.HoleTypes UBranch_Claw_Bolts_bolt_HT { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.SlotDirection UBranch_Claw_Bolts_bolt_VertSlot { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_Claw_Leh { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_Claw_Lev { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_Claw_Ecc { get; set; }


        /// <summary>
        /// The UBranch_ Splice values are stored independently of the URBranch_ Splice values with
        /// the same suffixes.
        /// </summary>
        [DescriptorAttribute]
        public string UBranch_Splice_Material { get; set; }

        [DescriptorAttribute]
        public string UBranch_Splice_Bolts_bolt { get; set; }

        [DescriptorAttribute]
        public int UBranch_Splice_Bolts_ncol { get; set; }

        [DescriptorAttribute]
        public int UBranch_Splice_Bolts_nrow { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_Splice_Bolts_spaH { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_Splice_Bolts_spaV { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_Splice_Leh { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_Splice_Lev { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_Splice_t { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.HoleTypes UBranch_Splice_Bolts_bolt_HT { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.SlotDirection UBranch_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// UBranch_Splice_Double is a stored bool that affects no other property here.
        /// </summary>
        [DescriptorAttribute]
        public bool UBranch_Splice_Double { get; set; }

        [DescriptorAttribute]
        public Quantity UBranch_Splice_Ecc { get; set; }
        #endregion

        #region CSA Upper Left Branch
        /// <summary>
        /// The ULBranch_ members follow the same order and types as the two groups above, from the
        /// connection type enum through ULBranch_DC_Bolts_spaH.
        /// </summary>
        [DescriptorAttribute]
        public SteelFrameConnectionElements.ConnectionTypes ULBranch_DC_Welded { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.HollowSectionEndConnectionType ULBranch_DC_EndConnectionType { get; set; }

        [DescriptorAttribute]
        public Quantity ULBranch_s { get; set; }

        [DescriptorAttribute]
        public bool ULBranch_WithAngles { get; set; }

        [DescriptorAttribute]
        public bool ULBranch_WithPlates { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.EndTeeConnectorType ULBranch_DC_EndTeeConnectorType { get; set; }

        [DescriptorAttribute]
        public string ULBranch_DC_EndTeeConnectorMaterial { get; set; }

        [DescriptorAttribute]
        public string ULBranch_DC_EndTeeSection { get; set; }

        [DescriptorAttribute]
        public Quantity ULBranch_DC_EndTeePlateThickness { get; set; }

        [DescriptorAttribute]
        public Quantity ULBranch_DC_EndFlangePlateThickness { get; set; }

        [DescriptorAttribute]
        public string ULBranch_DC_EndPlateMaterial { get; set; }

        [DescriptorAttribute]
        public Quantity ULBranch_DC_EndPlateThickness { get; set; }

        [DescriptorAttribute]
        public string ULBranch_DC_CoverPlatesMaterial { get; set; }

        [DescriptorAttribute]
        public Quantity ULBranch_DC_CoverPlatesSpliceGap { get; set; }

        [DescriptorAttribute]
        public Quantity ULBranch_DC_CoverPlatesThickness { get; set; }

        [DescriptorAttribute]
        public string ULBranch_DC_EndWeld { get; set; }

        [DescriptorAttribute]
        public Quantity ULBranch_DC_EndWeldSize { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.WeldTypeDraw ULBranch_DC_EndWeldType { get; set; }

        [DescriptorAttribute]
        public Quantity ULBranch_DC_EndTeeStemFlangeWeldSize { get; set; }

        [DescriptorAttribute]
        public Quantity ULBranch_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// ULBranchDirectlyWeldReturn is a bool with no tie to the slotted weld length below it.
        /// </summary>
        [DescriptorAttribute]
        public bool ULBranchDirectlyWeldReturn { get; set; }

        [DescriptorAttribute]
        public Quantity ULBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [DescriptorAttribute]
        public string ULBranch_DC_Bolts_bolt { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.HoleTypes ULBranch_DC_Bolts_bolt_HT { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.SlotDirection ULBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The ULGusset_ hole settings are separate from the ULBranch_ hole settings above, as in
        /// the other branch groups.
        /// </summary>
        [DescriptorAttribute]
        public SteelFrameConnectionElements.HoleTypes ULGusset_DC_Bolts_bolt_HT { get; set; }

        [DescriptorAttribute]
        public SteelFrameConnectionElements.SlotDirection ULGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The ULBranch_ bolt counts are plain ints and accept zero or negative values unchanged.
        /// </summary>
        [DescriptorAttribute]
        public int ULBranch_DC_Bolts_ncol { get; set; }

        [DescriptorAttribute]
        public int ULBranch_DC_Bolts_nrow { get; set; }

        /// <summary>
        /// ULBranch_DC_Bolts_spaH is stored as given. No other ULBranch_ value is derived from it.
        /// </summary>
        [DescriptorAttribute]
        public Quantity ULBranch_DC_Bolts_spaH { get; set; }
        #endregion
    }
}
