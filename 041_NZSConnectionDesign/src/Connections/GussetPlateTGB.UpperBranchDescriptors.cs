/*
 * Declares the second set of settable design inputs for the gusset plate connection class, as one
 * partial piece of that class. None of the properties has logic, a default or validation, so each
 * holds whatever was last assigned. The properties fall into these groups: gusset plate and chord
 * weld inputs for the upper and lower sides, then three blocks prefixed UR, U and UL. The three
 * blocks repeat one list of suffixes covering end connection type, end tees, end and cover plates,
 * welds, bolts, tie rods, claw angles and splices. Each property carries the Descriptor attribute
 * from the connection framework.
 */
using System;
using Bentley.Structural.Units;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;

namespace NZSConnectionDesign.Connections
{
    #region GussetPlateTGB
	public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
	{
		/// <summary>
		/// The upper gusset plate inputs here are only a horizontal length and WPY. The lower
		/// gusset plate inputs below add thickness, material, plate type and vertical length, so
		/// the two sides do not have matching sets of members.
		/// </summary>
		[Descriptor]
		public Quantity UBranch_GussetPlate_HorLength { get; set; }

		[Descriptor]
		public Quantity UBranch_GussetPlate_WPY { get; set; }

		/// <summary>
		/// Each weld in this class is described by a string designation paired with a separate
		/// Quantity size. The two values are independent properties, and nothing here checks that
		/// they agree.
		/// </summary>
		[Descriptor]
		public String UChordCnx_DW_BP_welds_Weld { get; set; }

		[Descriptor]
		public Quantity UChordCnx_DW_BP_welds_Weld_Size { get; set; }

		/// <summary>
		/// Gusset plate inputs for the lower side. The lower chord weld pair follows the same
		/// string-plus-size pattern as the upper one.
		/// </summary>
		[Descriptor]
		public Quantity LBranch_GussetPlate_t { get; set; }

		[Descriptor]
		public String LBranch_GussetPlate_Material { get; set; }

		/// <summary>
		/// Enum-typed properties such as this one hold the enum's zero-valued member until they are
		/// assigned, because auto-properties start from the type's default value.
		/// </summary>
		[Descriptor]
		public PlateComponentType LGussetPlateType { get; set; }

		[Descriptor]
		public Quantity LBranch_GussetPlate_VerLength { get; set; }

		[Descriptor]
		public Quantity LBranch_GussetPlate_HorLength { get; set; }

		[Descriptor]
		public Quantity LBranch_GussetPlate_WPY { get; set; }

		[Descriptor]
		public String LChordCnx_DW_BP_welds_Weld { get; set; }

		[Descriptor]
		public Quantity LChordCnx_DW_BP_welds_Weld_Size { get; set; }

		/// <summary>
		/// Start of the UR block. The same suffixes appear again under the U prefix at the U block
		/// and the UL prefix at the UL block, so members with the same role differ only in their
		/// prefix. A change meant for one block must be made separately in each block.
		/// </summary>
		[Descriptor]
		public ConnectionTypes URBranch_DC_Welded { get; set; }

		/// <summary>
		/// The end connection type and the welded setting are stored independently. This code does
		/// not decide which of the tee, end plate, cover plate, tie rod, claw or splice inputs
		/// below apply to a given type.
		/// </summary>
		[Descriptor]
		public HollowSectionEndConnectionType URBranch_DC_EndConnectionType { get; set; }

		[Descriptor]
		public Quantity URBranch_s { get; set; }

		/// <summary>
		/// WithAngles and WithPlates are two separate bools, both false by default. Nothing here
		/// stops both from being true, or both false, at the same time.
		/// </summary>
		[Descriptor]
		public bool URBranch_WithAngles { get; set; }

		[Descriptor]
		public bool URBranch_WithPlates { get; set; }

		/// <summary>
		/// End tee inputs: a connector type, a material string, a section string, and thicknesses
		/// for the tee plate and the flange plate.
		/// </summary>
		[Descriptor]
		public EndTeeConnectorType URBranch_DC_EndTeeConnectorType { get; set; }

		[Descriptor]
		public String URBranch_DC_EndTeeConnectorMaterial { get; set; }

		[Descriptor]
		public String URBranch_DC_EndTeeSection { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_EndTeePlateThickness { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_EndFlangePlateThickness { get; set; }

		[Descriptor]
		public String URBranch_DC_EndPlateMaterial { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_EndPlateThickness { get; set; }

		/// <summary>
		/// The plate type for this block is named URPlateType rather than following the URBranch_
		/// pattern. A search by prefix on URBranch_ will not find it.
		/// </summary>
		[Descriptor]
		public PlateComponentType URPlateType { get; set; }

		[Descriptor]
		public String URBranch_DC_CoverPlatesMaterial { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_CoverPlatesSpliceGap { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_CoverPlatesThickness { get; set; }

		[Descriptor]
		public PlateComponentType URBranch_DC_CoverPlatesComponentType { get; set; }

		/// <summary>
		/// The end weld has three parts: a string designation, a size and a drawing weld type. The
		/// tee stem-to-flange weld size and the brace weld clearance are separate Quantities.
		/// </summary>
		[Descriptor]
		public String URBranch_DC_EndWeld { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_EndWeldSize { get; set; }

		[Descriptor]
		public WeldTypeDraw URBranch_DC_EndWeldType { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_EndTeeStemFlangeWeldSize { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_EndPlateBraceWeldClearance { get; set; }

		/// <summary>
		/// The weld-return flag is a bool that defaults to false. It sits apart from the slotted
		/// weld length that follows, and no code here ties the two together.
		/// </summary>
		[Descriptor]
		public bool URBranchDirectlyWeldReturn { get; set; }

		[Descriptor]
		public Quantity URBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

		/// <summary>
		/// The branch-side bolts are given as a designation string with a hole type and a slot
		/// direction. The gusset side has its own hole type and slot direction but no bolt string
		/// of its own in this class.
		/// </summary>
		[Descriptor]
		public String URBranch_DC_Bolts_bolt { get; set; }

		[Descriptor]
		public HoleTypes URBranch_DC_Bolts_bolt_HT { get; set; }

		[Descriptor]
		public SlotDirection URBranch_DC_Bolts_bolt_VertSlot { get; set; }

		[Descriptor]
		public HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; }

		[Descriptor]
		public SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; }

		/// <summary>
		/// Column and row counts are plain ints with no range check in the setter. Zero or negative
		/// values are stored as given, and both counts default to 0.
		/// </summary>
		[Descriptor]
		public int URBranch_DC_Bolts_ncol { get; set; }

		[Descriptor]
		public int URBranch_DC_Bolts_nrow { get; set; }

		/// <summary>
		/// Horizontal and vertical bolt spacings, followed by the Leh and Lev values as separate
		/// Quantities. Nothing in this class derives any of these from the bolt counts.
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
		/// Tie rod inputs: plate material, thickness and component type, a setback, and a weld
		/// described by a string, a size, a length and a clearance.
		/// </summary>
		[Descriptor]
		public String URBranch_DC_TieRod_PlateMaterial { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_TieRod_PlateThickness { get; set; }

		[Descriptor]
		public PlateComponentType URBranch_DC_TieRod_PlateComponentType { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_TieRod_Setback { get; set; }

		[Descriptor]
		public String URBranch_DC_TieRod_Weld { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_TieRod_WeldSize { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_TieRod_WeldLength { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_TieRod_WeldClearance { get; set; }

		[Descriptor]
		public Quantity URBranch_FlattenedEndClearance { get; set; }

		/// <summary>
		/// The toe and heel lengths are independent Quantities. They are followed by this block's
		/// own weld string, weld size and an s value that is separate from URBranch_s.
		/// </summary>
		[Descriptor]
		public Quantity URBranch_DC_Toe_L { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_Heel_L { get; set; }

		[Descriptor]
		public String URBranch_DC_Weld { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_Weld_Size { get; set; }

		[Descriptor]
		public Quantity URBranch_DC_s { get; set; }

		/// <summary>
		/// Claw angle inputs. This group has a row count but no column count, and uses a gage,
		/// vertical spacing, Leh, Lev and an eccentricity. LSOGus is a bool that defaults to false.
		/// </summary>
		[Descriptor]
		public String URBranch_Claw_Angle { get; set; }

		[Descriptor]
		public String URBranch_Claw_Material { get; set; }

		[Descriptor]
		public bool URBranch_Claw_LSOGus { get; set; }

		[Descriptor]
		public String URBranch_Claw_Bolts_bolt { get; set; }

		[Descriptor]
		public int URBranch_Claw_Bolts_nrow { get; set; }

		[Descriptor]
		public Quantity URBranch_Claw_Gage { get; set; }

		[Descriptor]
		public Quantity URBranch_Claw_Bolts_spaV { get; set; }

		[Descriptor]
		public HoleTypes URBranch_Claw_Bolts_bolt_HT { get; set; }

		[Descriptor]
		public SlotDirection URBranch_Claw_Bolts_bolt_VertSlot { get; set; }

		[Descriptor]
		public Quantity URBranch_Claw_Leh { get; set; }

		[Descriptor]
		public Quantity URBranch_Claw_Lev { get; set; }

		[Descriptor]
		public Quantity URBranch_Claw_Ecc { get; set; }

		/// <summary>
		/// Splice inputs. This group has both column and row counts, spacings, edge values, a
		/// thickness, a hole type and a slot direction. The Double bool defaults to false, and its
		/// meaning is not set here.
		/// </summary>
		[Descriptor]
		public String URBranch_Splice_Material { get; set; }

		[Descriptor]
		public PlateComponentType URBranch_Splice_PlatesComponentType { get; set; }

		[Descriptor]
		public String URBranch_Splice_Bolts_bolt { get; set; }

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
		public HoleTypes URBranch_Splice_Bolts_bolt_HT { get; set; }

		[Descriptor]
		public SlotDirection URBranch_Splice_Bolts_bolt_VertSlot { get; set; }

		[Descriptor]
		public bool URBranch_Splice_Double { get; set; }

		[Descriptor]
		public Quantity URBranch_Splice_Ecc { get; set; }

		/// <summary>
		/// Start of the U block, which repeats the UR suffix list member for member.
		/// </summary>
		[Descriptor]
		public ConnectionTypes UBranch_DC_Welded { get; set; }

		[Descriptor]
		public HollowSectionEndConnectionType UBranch_DC_EndConnectionType { get; set; }

		[Descriptor]
		public Quantity UBranch_s { get; set; }

		[Descriptor]
		public bool UBranch_WithAngles { get; set; }

		[Descriptor]
		public bool UBranch_WithPlates { get; set; }

		[Descriptor]
		public EndTeeConnectorType UBranch_DC_EndTeeConnectorType { get; set; }

		[Descriptor]
		public String UBranch_DC_EndTeeConnectorMaterial { get; set; }

		[Descriptor]
		public String UBranch_DC_EndTeeSection { get; set; }

		[Descriptor]
		public Quantity UBranch_DC_EndTeePlateThickness { get; set; }

		[Descriptor]
		public Quantity UBranch_DC_EndFlangePlateThickness { get; set; }

		[Descriptor]
		public String UBranch_DC_EndPlateMaterial { get; set; }

		[Descriptor]
		public Quantity UBranch_DC_EndPlateThickness { get; set; }

		/// <summary>
		/// This block's plate type is named UPlateType and does not carry the UBranch_ prefix.
		/// </summary>
		[Descriptor]
		public PlateComponentType UPlateType { get; set; }

		[Descriptor]
		public String UBranch_DC_CoverPlatesMaterial { get; set; }

		[Descriptor]
		public Quantity UBranch_DC_CoverPlatesSpliceGap { get; set; }

		[Descriptor]
		public Quantity UBranch_DC_CoverPlatesThickness { get; set; }

		[Descriptor]
		public PlateComponentType UBranch_DC_CoverPlatesComponentType { get; set; }

		[Descriptor]
		public String UBranch_DC_EndWeld { get; set; }

		[Descriptor]
		public Quantity UBranch_DC_EndWeldSize { get; set; }

		[Descriptor]
		public WeldTypeDraw UBranch_DC_EndWeldType { get; set; }

		[Descriptor]
		public Quantity UBranch_DC_EndTeeStemFlangeWeldSize { get; set; }

		[Descriptor]
		public Quantity UBranch_DC_EndPlateBraceWeldClearance { get; set; }

		[Descriptor]
		public bool UBranchDirectlyWeldReturn { get; set; }

		[Descriptor]
		public Quantity UBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

		[Descriptor]
		public String UBranch_DC_Bolts_bolt { get; set; }

		[Descriptor]
		public HoleTypes UBranch_DC_Bolts_bolt_HT { get; set; }

		[Descriptor]
		public SlotDirection UBranch_DC_Bolts_bolt_VertSlot { get; set; }

		/// <summary>
		/// Gusset-side hole type and slot direction for the U block, kept separate from the
		/// branch-side pair just above.
		/// </summary>
		[Descriptor]
		public HoleTypes UGusset_DC_Bolts_bolt_HT { get; set; }

		[Descriptor]
		public SlotDirection UGusset_DC_Bolts_bolt_VertSlot { get; set; }

		/// <summary>
		/// The U block's bolt counts behave like the UR ones: plain ints with no checks here,
		/// defaulting to 0.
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
		public String UBranch_DC_TieRod_PlateMaterial { get; set; }

		[Descriptor]
		public Quantity UBranch_DC_TieRod_PlateThickness { get; set; }

		[Descriptor]
		public PlateComponentType UBranch_DC_TieRod_PlateComponentType { get; set; }

		[Descriptor]
		public Quantity UBranch_DC_TieRod_Setback { get; set; }

		[Descriptor]
		public String UBranch_DC_TieRod_Weld { get; set; }

		[Descriptor]
		public Quantity UBranch_DC_TieRod_WeldSize { get; set; }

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
		public String UBranch_DC_Weld { get; set; }

		[Descriptor]
		public Quantity UBranch_DC_Weld_Size { get; set; }

		[Descriptor]
		public Quantity UBranch_DC_s { get; set; }

		/// <summary>
		/// Claw angle inputs for the U block, with a row count only, as in the UR block.
		/// </summary>
		[Descriptor]
		public String UBranch_Claw_Angle { get; set; }

		[Descriptor]
		public String UBranch_Claw_Material { get; set; }

		[Descriptor]
		public bool UBranch_Claw_LSOGus { get; set; }

		[Descriptor]
		public String UBranch_Claw_Bolts_bolt { get; set; }

		[Descriptor]
		public int UBranch_Claw_Bolts_nrow { get; set; }

		[Descriptor]
		public Quantity UBranch_Claw_Gage { get; set; }

		[Descriptor]
		public Quantity UBranch_Claw_Bolts_spaV { get; set; }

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
		/// Splice inputs for the U block, mirroring the UR splice group suffix for suffix.
		/// </summary>
		[Descriptor]
		public String UBranch_Splice_Material { get; set; }

		[Descriptor]
		public PlateComponentType UBranch_Splice_PlatesComponentType { get; set; }

		[Descriptor]
		public String UBranch_Splice_Bolts_bolt { get; set; }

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

		[Descriptor]
		public bool UBranch_Splice_Double { get; set; }

		[Descriptor]
		public Quantity UBranch_Splice_Ecc { get; set; }

		/// <summary>
		/// Start of the UL block, using the same suffixes as the UR and U blocks.
		/// </summary>
		[Descriptor]
		public ConnectionTypes ULBranch_DC_Welded { get; set; }

		[Descriptor]
		public HollowSectionEndConnectionType ULBranch_DC_EndConnectionType { get; set; }

		[Descriptor]
		public Quantity ULBranch_s { get; set; }

		[Descriptor]
		public bool ULBranch_WithAngles { get; set; }

		[Descriptor]
		public bool ULBranch_WithPlates { get; set; }

		[Descriptor]
		public EndTeeConnectorType ULBranch_DC_EndTeeConnectorType { get; set; }

		[Descriptor]
		public String ULBranch_DC_EndTeeConnectorMaterial { get; set; }

		[Descriptor]
		public String ULBranch_DC_EndTeeSection { get; set; }

		[Descriptor]
		public Quantity ULBranch_DC_EndTeePlateThickness { get; set; }

		[Descriptor]
		public Quantity ULBranch_DC_EndFlangePlateThickness { get; set; }

		[Descriptor]
		public String ULBranch_DC_EndPlateMaterial { get; set; }

		[Descriptor]
		public Quantity ULBranch_DC_EndPlateThickness { get; set; }

		/// <summary>
		/// The UL block's plate type is named ULPlateType, without the ULBranch_ prefix.
		/// </summary>
		[Descriptor]
		public PlateComponentType ULPlateType { get; set; }

		[Descriptor]
		public String ULBranch_DC_CoverPlatesMaterial { get; set; }

		[Descriptor]
		public Quantity ULBranch_DC_CoverPlatesSpliceGap { get; set; }

		/// <summary>
		/// This is the last UL member in this class. The UL block here ends with the cover plate
		/// inputs.
		/// </summary>
		[Descriptor]
		public Quantity ULBranch_DC_CoverPlatesThickness { get; set; }
	}
	#endregion
}
