/*
 * Declares the input parameters of a gusset-plate connection as one part of the partial class
 * GussetPlateTGB. They cover general lateral-torsional-buckling values, the chord member, and six
 * brace branches prefixed UR, U, UL, LL, L and LR. Each member is a public auto-property marked
 * with the Descriptor attribute, so values sit in compiler-generated backing fields with no logic,
 * range check or link between properties. Every branch gets the same eleven geometry properties.
 * UR and U then get long DC blocks, UR also gets claw and splice blocks, and U and L get gusset
 * plate and chord weld blocks.
 */
using Bentley.GeometryNET;
using ENConnectionDesign;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using ENConnectionDesign.Connections;

namespace ENConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB
    {
        #region General
        /// <summary>
        /// A bare double with no unit in its type, unlike the Quantity lengths further down. It
        /// starts at 0.0 unless assigned, and nothing here rejects negative or NaN values.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        /// <summary>
        /// Stored apart from LateralTorsionBucklingModificationFactor below. Setting this enum
        /// leaves the numeric factor at its old value, and setting the factor leaves the enum
        /// unchanged.
        /// </summary>
        [Descriptor]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        [Descriptor]
        public double LateralTorsionBucklingModificationFactor { get; set; }
        [Descriptor]
        public double LateralTorsionBucklingBetaFactor { get; set; }
        /// <summary>
        /// The six Has...Branch flags match the six branch prefixes below by name. Each is an
        /// independent bool that starts at false unless assigned, and clearing one does not reset
        /// that branch's Section, Material or other values.
        /// </summary>
        [Descriptor]
        public bool HasURBranch { get; set; }
        [Descriptor]
        public bool HasUBranch { get; set; }
        [Descriptor]
        public bool HasULBranch { get; set; }
        [Descriptor]
        public bool HasLLBranch { get; set; }
        [Descriptor]
        public bool HasLBranch { get; set; }
        [Descriptor]
        public bool HasLRBranch { get; set; }
        #endregion

        #region Chord
        /// <summary>
        /// Chord section and material are plain strings, so they are not resolved against any
        /// catalogue here. Null or an empty string is stored as given.
        /// </summary>
        [Descriptor]
        public string Chord_Section { get; set; }
        [Descriptor]
        public string Chord_Material { get; set; }
        /// <summary>
        /// This flange position and ChordSectionRotated are separate properties, so setting the
        /// rotated flag does not change the flange position. An unassigned enum holds its zero
        /// value.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }
        [Descriptor]
        public bool ChordSectionRotated { get; set; }
        #endregion
        #region URBranch
        /// <summary>
        /// Opens the first of six branch blocks with the same shape. Each has Section, Material,
        /// SlopeAngle, Rotation, OSL, LSOG, Invert, OffsetWP and the three GussetPlate Le lengths,
        /// and only the prefix differs. A property added to one branch has to be added to the other
        /// five by hand to keep the sets matched.
        /// </summary>
        [Descriptor]
        public string URBranch_Section { get; set; }
        [Descriptor]
        public string URBranch_Material { get; set; }
        /// <summary>
        /// SlopeAngle is a double, not a Quantity, so nothing in its type fixes whether it is in
        /// degrees or radians.
        /// </summary>
        [Descriptor]
        public double URBranch_SlopeAngle { get; set; }
        /// <summary>
        /// Rotation is an enum, so unlike SlopeAngle it holds a BraceRotationAngle value rather
        /// than a free number.
        /// </summary>
        [Descriptor]
        public BraceRotationAngle URBranch_Rotation { get; set; }
        /// <summary>
        /// OSL, LSOG and Invert are three independent flags, and nothing here stops any combination
        /// of them being set together.
        /// </summary>
        [Descriptor]
        public bool URBranch_OSL { get; set; }
        [Descriptor]
        public bool URBranch_LSOG { get; set; }
        [Descriptor]
        public bool URBranch_Invert { get; set; }
        [Descriptor]
        public Quantity URBranch_OffsetWP { get; set; }
        [Descriptor]
        public Quantity URBranch_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity URBranch_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity URBranch_GussetPlate_LeI { get; set; }
        #endregion

        #region UBranch
        /// <summary>
        /// Same eleven-property shape as the URBranch block, under the U prefix. The values are
        /// stored separately, so copying one branch onto another means assigning each property.
        /// </summary>
        [Descriptor]
        public string UBranch_Section { get; set; }
        [Descriptor]
        public string UBranch_Material { get; set; }
        [Descriptor]
        public double UBranch_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle UBranch_Rotation { get; set; }
        [Descriptor]
        public bool UBranch_OSL { get; set; }
        [Descriptor]
        public bool UBranch_LSOG { get; set; }
        [Descriptor]
        public bool UBranch_Invert { get; set; }
        [Descriptor]
        public Quantity UBranch_OffsetWP { get; set; }
        [Descriptor]
        public Quantity UBranch_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity UBranch_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity UBranch_GussetPlate_LeI { get; set; }
        #endregion

        #region ULBranch
        /// <summary>
        /// Same shape again under the UL prefix.
        /// </summary>
        [Descriptor]
        public string ULBranch_Section { get; set; }
        [Descriptor]
        public string ULBranch_Material { get; set; }
        [Descriptor]
        public double ULBranch_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle ULBranch_Rotation { get; set; }
        [Descriptor]
        public bool ULBranch_OSL { get; set; }
        [Descriptor]
        public bool ULBranch_LSOG { get; set; }
        [Descriptor]
        public bool ULBranch_Invert { get; set; }
        [Descriptor]
        public Quantity ULBranch_OffsetWP { get; set; }
        [Descriptor]
        public Quantity ULBranch_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity ULBranch_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity ULBranch_GussetPlate_LeI { get; set; }
        #endregion

        #region LLBranch
        /// <summary>
        /// Same shape under the LL prefix.
        /// </summary>
        [Descriptor]
        public string LLBranch_Section { get; set; }
        [Descriptor]
        public string LLBranch_Material { get; set; }
        [Descriptor]
        public double LLBranch_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle LLBranch_Rotation { get; set; }
        [Descriptor]
        public bool LLBranch_OSL { get; set; }
        [Descriptor]
        public bool LLBranch_LSOG { get; set; }
        [Descriptor]
        public bool LLBranch_Invert { get; set; }
        [Descriptor]
        public Quantity LLBranch_OffsetWP { get; set; }
        [Descriptor]
        public Quantity LLBranch_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity LLBranch_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity LLBranch_GussetPlate_LeI { get; set; }
        #endregion

        #region LBranch
        /// <summary>
        /// Same shape under the L prefix.
        /// </summary>
        [Descriptor]
        public string LBranch_Section { get; set; }
        [Descriptor]
        public string LBranch_Material { get; set; }
        [Descriptor]
        public double LBranch_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle LBranch_Rotation { get; set; }
        [Descriptor]
        public bool LBranch_OSL { get; set; }
        [Descriptor]
        public bool LBranch_LSOG { get; set; }
        [Descriptor]
        public bool LBranch_Invert { get; set; }
        [Descriptor]
        public Quantity LBranch_OffsetWP { get; set; }
        [Descriptor]
        public Quantity LBranch_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity LBranch_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity LBranch_GussetPlate_LeI { get; set; }
        #endregion

        #region LRBranch
        /// <summary>
        /// Same shape under the LR prefix, the last of the six branch blocks.
        /// </summary>
        [Descriptor]
        public string LRBranch_Section { get; set; }
        [Descriptor]
        public string LRBranch_Material { get; set; }
        [Descriptor]
        public double LRBranch_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle LRBranch_Rotation { get; set; }
        [Descriptor]
        public bool LRBranch_OSL { get; set; }
        [Descriptor]
        public bool LRBranch_LSOG { get; set; }
        [Descriptor]
        public bool LRBranch_Invert { get; set; }
        [Descriptor]
        public Quantity LRBranch_OffsetWP { get; set; }
        [Descriptor]
        public Quantity LRBranch_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity LRBranch_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity LRBranch_GussetPlate_LeI { get; set; }
        #endregion

        #region UBranch_DC
        /// <summary>
        /// This first region named UBranch_DC holds the U gusset plate thickness, material and
        /// sizes plus a chord weld. A second region with the same name further down holds the U
        /// connection settings. Region names only group code in the editor, so the repeated name
        /// has no effect on the compiled class.
        /// </summary>
        [Descriptor]
        public Quantity UBranch_GussetPlate_t { get; set; }
        [Descriptor]
        public string UBranch_GussetPlate_Material { get; set; }
        [Descriptor]
        public Quantity UBranch_GussetPlate_VerLength { get; set; }
        [Descriptor]
        public Quantity UBranch_GussetPlate_HorLength { get; set; }
        [Descriptor]
        public Quantity UBranch_GussetPlate_WPY { get; set; }
        /// <summary>
        /// The chord weld is a name string with a separate Quantity size, and the size is not
        /// derived from the name.
        /// </summary>
        [Descriptor]
        public string UChordCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor]
        public Quantity UChordCnx_DW_BP_welds_Weld_Size { get; set; }
        #endregion
        #region LBranch_DC
        /// <summary>
        /// Mirror of the U gusset plate and chord weld block, under the L prefix.
        /// </summary>
        [Descriptor]
        public Quantity LBranch_GussetPlate_t { get; set; }
        [Descriptor]
        public string LBranch_GussetPlate_Material { get; set; }
        [Descriptor]
        public Quantity LBranch_GussetPlate_VerLength { get; set; }
        [Descriptor]
        public Quantity LBranch_GussetPlate_HorLength { get; set; }
        [Descriptor]
        public Quantity LBranch_GussetPlate_WPY { get; set; }
        [Descriptor]
        public string LChordCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor]
        public Quantity LChordCnx_DW_BP_welds_Weld_Size { get; set; }
        #endregion
        #region URBranch_DC
        /// <summary>
        /// Despite its name, URBranch_DC_Welded is a ConnectionTypes enum, not a bool. The end
        /// connection type beside it is a separate enum, and nothing here keeps the two in step.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URBranch_DC_Welded { get; set; }
        [Descriptor]
        public HollowSectionEndConnectionType URBranch_DC_EndConnectionType { get; set; }
        /// <summary>
        /// URBranch_s and URBranch_DC_s further down are two distinct properties with their own
        /// backing fields. Assigning one leaves the other as it was.
        /// </summary>
        [Descriptor]
        public Quantity URBranch_s { get; set; }
        /// <summary>
        /// WithAngles and WithPlates are independent bools, so both can be true or both false at
        /// once.
        /// </summary>
        [Descriptor]
        public bool URBranch_WithAngles { get; set; }
        [Descriptor]
        public bool URBranch_WithPlates { get; set; }


        /// <summary>
        /// The end tee, end plate and cover plate fields all exist together, whatever end
        /// connection or tee connector type is chosen. Values for a form not in use simply stay
        /// stored.
        /// </summary>
        [Descriptor]
        public EndTeeConnectorType URBranch_DC_EndTeeConnectorType { get; set; }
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
        /// The end weld is split into a name string, a size and a WeldTypeDraw enum, and each part
        /// is set on its own.
        /// </summary>
        [Descriptor]
        public string URBranch_DC_EndWeld { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_EndWeldSize { get; set; }
        [Descriptor]
        public WeldTypeDraw URBranch_DC_EndWeldType { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_EndTeeStemFlangeWeldSize { get; set; }
        [Descriptor]
        public Quantity URBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// The bolt is named by a string. The URGusset-prefixed hole type and slot direction pair
        /// is stored apart from the URBranch pair above it, so the two pairs can hold different
        /// values.
        /// </summary>
        [Descriptor]
        public string URBranch_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URBranch_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBranch_DC_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// ncol and nrow are ints that start at 0 unless assigned. No setter here rejects zero or
        /// negative counts.
        /// </summary>
        [Descriptor]
        public int URBranch_DC_Bolts_ncol { get; set; }
        [Descriptor]
        public int URBranch_DC_Bolts_nrow { get; set; }
        /// <summary>
        /// Spacings and edge distances are not checked against the bolt counts. For example, spaH
        /// is kept even when ncol is 1.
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
        /// The tie rod plate, setback and weld fields are held next to the bolted fields whichever
        /// end form applies.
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
        public Quantity URBranch_DC_TieRod_WeldSize { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_TieRod_WeldLength { get; set; }
        [Descriptor]
        public Quantity URBranch_FlattenedEndClearance { get; set; }
        /// <summary>
        /// Toe and heel lengths, with the DC weld name and size, form a weld group that shares no
        /// values with the end weld above.
        /// </summary>
        [Descriptor]
        public Quantity URBranch_DC_Toe_L { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_Heel_L { get; set; }
        [Descriptor]
        public string URBranch_DC_Weld { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_Weld_Size { get; set; }
        [Descriptor]
        public Quantity URBranch_DC_s { get; set; }

        /// <summary>
        /// The claw angle is given as a string. The claw has its own bolt string, row count, gage,
        /// spacing, hole type, slot direction, edge distances and eccentricity, all independent of
        /// the DC bolt fields, and it has nrow but no column count.
        /// </summary>
        [Descriptor]
        public string URBranch_Claw_Angle { get; set; }
        [Descriptor]
        public string URBranch_Claw_Material { get; set; }
        [Descriptor]
        public bool URBranch_Claw_LSOGus { get; set; }

        [Descriptor]
        public string URBranch_Claw_Bolts_bolt { get; set; }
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
        /// The splice block repeats the DC bolt pattern under the Splice prefix and adds a
        /// thickness, a Double flag and an eccentricity. None of these values are shared with the
        /// DC or claw groups.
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
        public HoleTypes URBranch_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBranch_Splice_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public bool URBranch_Splice_Double { get; set; }
        [Descriptor]
        public Quantity URBranch_Splice_Ecc { get; set; }
        #endregion

        #region UBranch_DC
        /// <summary>
        /// The second region named UBranch_DC holds the U counterparts of the URBranch DC fields,
        /// name for name with the U prefix, from Welded through the bolt column and row counts.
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
        [Descriptor]
        public Quantity UBranch_DC_EndWeldSize { get; set; }
        [Descriptor]
        public WeldTypeDraw UBranch_DC_EndWeldType { get; set; }
        [Descriptor]
        public Quantity UBranch_DC_EndTeeStemFlangeWeldSize { get; set; }
        [Descriptor]
        public Quantity UBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [Descriptor]
        public string UBranch_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes UBranch_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection UBranch_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// As for UR, the UGusset-prefixed hole type and slot direction are stored apart from the
        /// UBranch pair, so the two pairs can differ.
        /// </summary>
        [Descriptor]
        public HoleTypes UGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection UGusset_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// The U group ends with these two counts. They start at 0 unless assigned, and no setter
        /// here limits their range.
        /// </summary>
        [Descriptor]
        public int UBranch_DC_Bolts_ncol { get; set; }
        [Descriptor]
        public int UBranch_DC_Bolts_nrow { get; set; }


        #endregion
    }
}
