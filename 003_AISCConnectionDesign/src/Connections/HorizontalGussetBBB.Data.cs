/*
 * Declares the rest of HorizontalGussetBBB's design inputs, together with the two routines that
 * compare them and export them. Each property here is one of the settings 19 to 147 that
 * AcquireData fills. EqualData walks indices 2 to 147 against another connection under the same
 * IsActive numbers and stops at the first mismatch. AssingData writes every setting into an
 * HBBBGussetJoint, and also writes four design code values into a DesignParametersAISC when one is
 * supplied. Lengths are Quantity values here and plain numbers on the joint, while catalogue items
 * are names here and mDatabase entries on the joint.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The inputs AcquireData reads from the HBBBGussetJoint that no other piece declares, and the data
    /// exchange back: AssingData and EqualData take the joint members and IDs AcquireData gives each input
    /// (sections, materials, bolts and welds by their names, lengths as quantities).
    /// </summary>
    public partial class HorizontalGussetBBB
    {
        /// <summary>
        /// The properties follow the index order that AcquireData and EqualData use, starting here
        /// at 19. A property's place in the list therefore gives its index: six entries further on,
        /// GussetThickness is 25.
        /// </summary>
        [Descriptor] public Quantity FrontRightBraceSetback { get; set; }
        [Descriptor] public bool FrontRightBraceLongLegOnGusset { get; set; }
        [Descriptor] public bool FrontRightBraceTopConnected { get; set; }
        [Descriptor] public bool FrontRightBraceBraceInvert { get; set; }
        [Descriptor] public Quantity FrontRightBraceWorkingPointX { get; set; }
        [Descriptor] public Quantity FrontRightBraceWorkingPointZ { get; set; }
        [Descriptor] public Quantity GussetThickness { get; set; }
        /// <summary>
        /// Catalogue items such as this material are kept by name as strings. EqualData compares
        /// these names ignoring case, and AssingData resolves them through the matching mDatabase
        /// collection.
        /// </summary>
        [Descriptor] public string GussetMaterial { get; set; }
        [Descriptor] public Quantity GussetJointClearanceBeamSide { get; set; }
        [Descriptor] public Quantity GussetJointClearanceGirderSide { get; set; }
        [Descriptor] public Quantity GussetL1 { get; set; }
        [Descriptor] public Quantity GussetL2 { get; set; }
        [Descriptor] public Quantity GussetBeamSideDistanceToConnector { get; set; }
        [Descriptor] public Quantity GussetGirderSideDistanceToConnector { get; set; }
        [Descriptor] public bool GussetConsiderDiagonalCutOnBraceSide { get; set; }
        [Descriptor] public bool GussetConsiderDiagonalCutOnGirderSide { get; set; }
        [Descriptor] public Quantity GussetDistanceExternalCutToBolts { get; set; }
        [Descriptor] public Quantity GussetDistanceInsideCutToBolts { get; set; }
        /// <summary>
        /// The connector type sits beside the settings of all three connector kinds. Every one of
        /// those settings is kept, compared and written whatever this value holds.
        /// </summary>
        [Descriptor] public GussetConnectorType RightBeamToGussetConnectorType { get; set; }
        [Descriptor] public string RightBeamToGussetDirectlyWeldedWeld { get; set; }
        /// <summary>
        /// Weld sizes are ints rather than Quantity, so they pass to and from the joint with no
        /// conversion in either direction.
        /// </summary>
        [Descriptor] public int RightBeamToGussetDirectlyWeldedWeldD { get; set; }
        [Descriptor] public Quantity RightBeamToGussetDirectlyWeldedWeldLength { get; set; }
        [Descriptor] public Quantity RightBeamToGussetAngleClearance { get; set; }
        [Descriptor] public string RightBeamToGussetAngleSection { get; set; }
        [Descriptor] public string RightBeamToGussetAngleMaterial { get; set; }
        [Descriptor] public bool RightBeamToGussetAngleShortLegOnBeam { get; set; }
        [Descriptor] public bool RightBeamToGussetIsDoubleAngle { get; set; }
        [Descriptor] public bool RightBeamToGussetAngleLocatedAtTop { get; set; }
        [Descriptor] public Quantity RightBeamToGussetAngleLength { get; set; }
        /// <summary>
        /// ConnectionTypes is a different enum from GussetConnectorType and applies to one leg of
        /// the angle: this property covers the beam side, and a twin further down covers the
        /// support side.
        /// </summary>
        [Descriptor] public ConnectionTypes RightBeamToGussetAngleBeamSideConnectionType { get; set; }
        [Descriptor] public string RightBeamToGussetAngleBeamSideBolts { get; set; }
        /// <summary>
        /// Bolt counts are ints, and nothing in this class enforces a lower or upper bound on them.
        /// </summary>
        [Descriptor] public int RightBeamToGussetAngleBeamSideBoltNcols { get; set; }
        [Descriptor] public int RightBeamToGussetAngleBeamSideBoltNrows { get; set; }
        [Descriptor] public Quantity RightBeamToGussetAngleBeamSideBoltsSpaH { get; set; }
        [Descriptor] public Quantity RightBeamToGussetAngleBeamSideBoltsSpaV { get; set; }
        [Descriptor] public Quantity RightBeamToGussetAngleBeamSideBoltsAngleLeV { get; set; }
        [Descriptor] public Quantity RightBeamToGussetAngleBeamSideBoltsAngleLeH { get; set; }
        /// <summary>
        /// Hole type and slot direction come in pairs, one pair for the member and one for the
        /// angle, on each side of the angle.
        /// </summary>
        [Descriptor] public HoleTypes RightBeamToGussetAngleBeamSideBoltsMemberHoleType { get; set; }
        [Descriptor] public SlotDirection RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection { get; set; }
        [Descriptor] public HoleTypes RightBeamToGussetAngleBeamSideBoltsAngleHoleType { get; set; }
        [Descriptor] public SlotDirection RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection { get; set; }
        [Descriptor] public string RightBeamToGussetAngleBeamSideWeld { get; set; }
        [Descriptor] public int RightBeamToGussetAngleBeamSideWeldD { get; set; }
        [Descriptor] public ConnectionTypes RightBeamToGussetAngleSupportSideConnectionType { get; set; }
        [Descriptor] public string RightBeamToGussetAngleSupportSideBolts { get; set; }
        [Descriptor] public int RightBeamToGussetAngleSupportSideBoltNcols { get; set; }
        [Descriptor] public int RightBeamToGussetAngleSupportSideBoltNrows { get; set; }
        [Descriptor] public Quantity RightBeamToGussetAngleSupportSideBoltsSpaH { get; set; }
        [Descriptor] public Quantity RightBeamToGussetAngleSupportSideBoltsSpaV { get; set; }
        [Descriptor] public Quantity RightBeamToGussetAngleSupportSideBoltsAngleLeV { get; set; }
        [Descriptor] public Quantity RightBeamToGussetAngleSupportSideBoltsAngleLeH { get; set; }
        [Descriptor] public HoleTypes RightBeamToGussetAngleSupportSideBoltsMemberHoleType { get; set; }
        [Descriptor] public SlotDirection RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection { get; set; }
        [Descriptor] public HoleTypes RightBeamToGussetAngleSupportSideBoltsAngleHoleType { get; set; }
        [Descriptor] public SlotDirection RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection { get; set; }
        [Descriptor] public string RightBeamToGussetAngleSupportSideWeld { get; set; }
        [Descriptor] public int RightBeamToGussetAngleSupportSideWeldD { get; set; }
        /// <summary>
        /// The directly bolted group opens with one bolt name. Its gusset ply and its beam ply then
        /// each get their own hole type and slot direction.
        /// </summary>
        [Descriptor] public string RightBeamToGussetBolts { get; set; }
        [Descriptor] public HoleTypes RightBeamToGussetGussetHoleType { get; set; }
        [Descriptor] public SlotDirection RightBeamToGussetGussetSlotDirection { get; set; }
        [Descriptor] public HoleTypes RightBeamToGussetHoleType { get; set; }
        [Descriptor] public SlotDirection RightBeamToGussetSlotDirection { get; set; }
        [Descriptor] public int RightBeamToGussetNcols { get; set; }
        [Descriptor] public int RightBeamToGussetNrows { get; set; }
        [Descriptor] public Quantity RightBeamToGussetSpaV { get; set; }
        [Descriptor] public Quantity RightBeamToGussetSpaH { get; set; }
        [Descriptor] public Quantity RightBeamToGussetLeV { get; set; }
        [Descriptor] public Quantity RightBeamToGussetLeH { get; set; }
        /// <summary>
        /// The front beam block repeats the right beam block property for property in the same
        /// order and with the same types, each index 50 above its right beam twin.
        /// </summary>
        [Descriptor] public GussetConnectorType FrontBeamToGussetConnectorType { get; set; }
        [Descriptor] public string FrontBeamToGussetDirectlyWeldedWeld { get; set; }
        [Descriptor] public int FrontBeamToGussetDirectlyWeldedWeldD { get; set; }
        [Descriptor] public Quantity FrontBeamToGussetDirectlyWeldedWeldLength { get; set; }
        [Descriptor] public Quantity FrontBeamToGussetAngleClearance { get; set; }
        [Descriptor] public string FrontBeamToGussetAngleSection { get; set; }
        [Descriptor] public string FrontBeamToGussetAngleMaterial { get; set; }
        [Descriptor] public bool FrontBeamToGussetAngleShortLegOnBeam { get; set; }
        [Descriptor] public bool FrontBeamToGussetIsDoubleAngle { get; set; }
        [Descriptor] public bool FrontBeamToGussetAngleLocatedAtTop { get; set; }
        [Descriptor] public Quantity FrontBeamToGussetAngleLength { get; set; }
        [Descriptor] public ConnectionTypes FrontBeamToGussetAngleBeamSideConnectionType { get; set; }
        [Descriptor] public string FrontBeamToGussetAngleBeamSideBolts { get; set; }
        [Descriptor] public int FrontBeamToGussetAngleBeamSideBoltNcols { get; set; }
        [Descriptor] public int FrontBeamToGussetAngleBeamSideBoltNrows { get; set; }
        [Descriptor] public Quantity FrontBeamToGussetAngleBeamSideBoltsSpaH { get; set; }
        [Descriptor] public Quantity FrontBeamToGussetAngleBeamSideBoltsSpaV { get; set; }
        [Descriptor] public Quantity FrontBeamToGussetAngleBeamSideBoltsAngleLeV { get; set; }
        [Descriptor] public Quantity FrontBeamToGussetAngleBeamSideBoltsAngleLeH { get; set; }
        [Descriptor] public HoleTypes FrontBeamToGussetAngleBeamSideBoltsMemberHoleType { get; set; }
        [Descriptor] public SlotDirection FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection { get; set; }
        [Descriptor] public HoleTypes FrontBeamToGussetAngleBeamSideBoltsAngleHoleType { get; set; }
        [Descriptor] public SlotDirection FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection { get; set; }
        [Descriptor] public string FrontBeamToGussetAngleBeamSideWeld { get; set; }
        [Descriptor] public int FrontBeamToGussetAngleBeamSideWeldD { get; set; }
        [Descriptor] public ConnectionTypes FrontBeamToGussetAngleSupportSideConnectionType { get; set; }
        [Descriptor] public string FrontBeamToGussetAngleSupportSideBolts { get; set; }
        [Descriptor] public int FrontBeamToGussetAngleSupportSideBoltNcols { get; set; }
        [Descriptor] public int FrontBeamToGussetAngleSupportSideBoltNrows { get; set; }
        [Descriptor] public Quantity FrontBeamToGussetAngleSupportSideBoltsSpaH { get; set; }
        [Descriptor] public Quantity FrontBeamToGussetAngleSupportSideBoltsSpaV { get; set; }
        [Descriptor] public Quantity FrontBeamToGussetAngleSupportSideBoltsAngleLeV { get; set; }
        [Descriptor] public Quantity FrontBeamToGussetAngleSupportSideBoltsAngleLeH { get; set; }
        [Descriptor] public HoleTypes FrontBeamToGussetAngleSupportSideBoltsMemberHoleType { get; set; }
        [Descriptor] public SlotDirection FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection { get; set; }
        [Descriptor] public HoleTypes FrontBeamToGussetAngleSupportSideBoltsAngleHoleType { get; set; }
        [Descriptor] public SlotDirection FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection { get; set; }
        [Descriptor] public string FrontBeamToGussetAngleSupportSideWeld { get; set; }
        [Descriptor] public int FrontBeamToGussetAngleSupportSideWeldD { get; set; }
        [Descriptor] public string FrontBeamToGussetBolts { get; set; }
        [Descriptor] public HoleTypes FrontBeamToGussetGussetHoleType { get; set; }
        [Descriptor] public SlotDirection FrontBeamToGussetGussetSlotDirection { get; set; }
        [Descriptor] public HoleTypes FrontBeamToGussetHoleType { get; set; }
        [Descriptor] public SlotDirection FrontBeamToGussetSlotDirection { get; set; }
        [Descriptor] public int FrontBeamToGussetNcols { get; set; }
        [Descriptor] public int FrontBeamToGussetNrows { get; set; }
        [Descriptor] public Quantity FrontBeamToGussetSpaV { get; set; }
        [Descriptor] public Quantity FrontBeamToGussetSpaH { get; set; }
        [Descriptor] public Quantity FrontBeamToGussetLeV { get; set; }
        [Descriptor] public Quantity FrontBeamToGussetLeH { get; set; }
        /// <summary>
        /// Brace bolting, indices 137 to 147, closes the list and has the same shape as the
        /// directly bolted beam groups, starting with a bolt name.
        /// </summary>
        [Descriptor] public string FrontRightBraceBolts { get; set; }
        [Descriptor] public HoleTypes FrontRightBraceGussetHoleType { get; set; }
        [Descriptor] public SlotDirection FrontRightBraceGussetSlotDirection { get; set; }
        [Descriptor] public HoleTypes FrontRightBraceHoleType { get; set; }
        [Descriptor] public SlotDirection FrontRightBraceSlotDirection { get; set; }
        [Descriptor] public int FrontRightBraceNcols { get; set; }
        [Descriptor] public int FrontRightBraceNrows { get; set; }
        [Descriptor] public Quantity FrontRightBraceSpaV { get; set; }
        [Descriptor] public Quantity FrontRightBraceSpaH { get; set; }
        [Descriptor] public Quantity FrontRightBraceLeV { get; set; }
        [Descriptor] public Quantity FrontRightBraceLeH { get; set; }

        /// <summary>
        /// Only active inputs are compared; names ignore case; loads are not compared.
        /// </summary>
        public override bool EqualData(CDFConnection OtherConnection)
        {
            // The as cast gives null both when OtherConnection is null and when it is some other
            // connection class, and both cases return false on the next line.
            HorizontalGussetBBB Other = OtherConnection as HorizontalGussetBBB;
            if (Other == null) return false;
            // Indices 2 to 5 are the design code values that AssingData also writes into
            // DesignParametersAISC. They are compared with their own types' != operator instead of
            // Equals. IsActive is asked of this object, not of Other.
            if (IsActive(2) && Other.DesignCode != DesignCode) return false;
            if (IsActive(3) && Other.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) && Other.HoleDeformation != HoleDeformation) return false;
            if (IsActive(5) && Other.ShearedEdges != ShearedEdges) return false;
            // From index 6 on, the static object.Equals is used. Two nulls count as equal and one
            // null as unequal; otherwise the first value's Equals decides. Bools, ints and enums
            // are boxed and compared by value, so false against false passes.
            if (IsActive(6) && !Equals(Other.HasFrontBeam, HasFrontBeam)) return false;
            if (IsActive(7) && !Equals(Other.HorizontalMembersTopAligned, HorizontalMembersTopAligned)) return false;
            // For Quantity values, the result depends on the Equals that Quantity itself defines;
            // no tolerance is added here.
            if (IsActive(8) && !Equals(Other.VerticalOffset, VerticalOffset)) return false;
            if (IsActive(9) && !Equals(Other.BraceAtOppositeQuadrant, BraceAtOppositeQuadrant)) return false;
            // Names are compared ordinally, ignoring case, so "abc" and "ABC" match. Two null
            // names also match, while a null name against any text does not.
            if (IsActive(10) && !string.Equals(Other.RightBeamSection, RightBeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11) && !string.Equals(Other.RightBeamMaterial, RightBeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(12) && !Equals(Other.RightBeamSetback, RightBeamSetback)) return false;
            if (IsActive(13) && !string.Equals(Other.FrontBeamSection, FrontBeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(14) && !string.Equals(Other.FrontBeamMaterial, FrontBeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(15) && !Equals(Other.FrontBeamSetback, FrontBeamSetback)) return false;
            if (IsActive(16) && !string.Equals(Other.FrontRightBraceSection, FrontRightBraceSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(17) && !string.Equals(Other.FrontRightBraceMaterial, FrontRightBraceMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // The skew angle goes through object.Equals on whatever type it has, just as
            // AcquireData and AssingData copy it without conversion.
            if (IsActive(18) && !Equals(Other.FrontRightBraceSkewAngle, FrontRightBraceSkewAngle)) return false;
            if (IsActive(19) && !Equals(Other.FrontRightBraceSetback, FrontRightBraceSetback)) return false;
            if (IsActive(20) && !Equals(Other.FrontRightBraceLongLegOnGusset, FrontRightBraceLongLegOnGusset)) return false;
            if (IsActive(21) && !Equals(Other.FrontRightBraceTopConnected, FrontRightBraceTopConnected)) return false;
            if (IsActive(22) && !Equals(Other.FrontRightBraceBraceInvert, FrontRightBraceBraceInvert)) return false;
            if (IsActive(23) && !Equals(Other.FrontRightBraceWorkingPointX, FrontRightBraceWorkingPointX)) return false;
            if (IsActive(24) && !Equals(Other.FrontRightBraceWorkingPointZ, FrontRightBraceWorkingPointZ)) return false;
            if (IsActive(25) && !Equals(Other.GussetThickness, GussetThickness)) return false;
            if (IsActive(26) && !string.Equals(Other.GussetMaterial, GussetMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(27) && !Equals(Other.GussetJointClearanceBeamSide, GussetJointClearanceBeamSide)) return false;
            if (IsActive(28) && !Equals(Other.GussetJointClearanceGirderSide, GussetJointClearanceGirderSide)) return false;
            if (IsActive(29) && !Equals(Other.GussetL1, GussetL1)) return false;
            if (IsActive(30) && !Equals(Other.GussetL2, GussetL2)) return false;
            if (IsActive(31) && !Equals(Other.GussetBeamSideDistanceToConnector, GussetBeamSideDistanceToConnector)) return false;
            if (IsActive(32) && !Equals(Other.GussetGirderSideDistanceToConnector, GussetGirderSideDistanceToConnector)) return false;
            if (IsActive(33) && !Equals(Other.GussetConsiderDiagonalCutOnBraceSide, GussetConsiderDiagonalCutOnBraceSide)) return false;
            if (IsActive(34) && !Equals(Other.GussetConsiderDiagonalCutOnGirderSide, GussetConsiderDiagonalCutOnGirderSide)) return false;
            if (IsActive(35) && !Equals(Other.GussetDistanceExternalCutToBolts, GussetDistanceExternalCutToBolts)) return false;
            if (IsActive(36) && !Equals(Other.GussetDistanceInsideCutToBolts, GussetDistanceInsideCutToBolts)) return false;
            // Every group is compared whether or not the connector type uses it. Two connections
            // set to the same welded connector therefore still compare unequal when, say, the
            // bolted vertical spacing at 83 differs and is active.
            if (IsActive(37) && !Equals(Other.RightBeamToGussetConnectorType, RightBeamToGussetConnectorType)) return false;
            if (IsActive(38) && !string.Equals(Other.RightBeamToGussetDirectlyWeldedWeld, RightBeamToGussetDirectlyWeldedWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(39) && !Equals(Other.RightBeamToGussetDirectlyWeldedWeldD, RightBeamToGussetDirectlyWeldedWeldD)) return false;
            if (IsActive(40) && !Equals(Other.RightBeamToGussetDirectlyWeldedWeldLength, RightBeamToGussetDirectlyWeldedWeldLength)) return false;
            if (IsActive(41) && !Equals(Other.RightBeamToGussetAngleClearance, RightBeamToGussetAngleClearance)) return false;
            if (IsActive(42) && !string.Equals(Other.RightBeamToGussetAngleSection, RightBeamToGussetAngleSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(43) && !string.Equals(Other.RightBeamToGussetAngleMaterial, RightBeamToGussetAngleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(44) && !Equals(Other.RightBeamToGussetAngleShortLegOnBeam, RightBeamToGussetAngleShortLegOnBeam)) return false;
            if (IsActive(45) && !Equals(Other.RightBeamToGussetIsDoubleAngle, RightBeamToGussetIsDoubleAngle)) return false;
            if (IsActive(46) && !Equals(Other.RightBeamToGussetAngleLocatedAtTop, RightBeamToGussetAngleLocatedAtTop)) return false;
            if (IsActive(47) && !Equals(Other.RightBeamToGussetAngleLength, RightBeamToGussetAngleLength)) return false;
            if (IsActive(48) && !Equals(Other.RightBeamToGussetAngleBeamSideConnectionType, RightBeamToGussetAngleBeamSideConnectionType)) return false;
            if (IsActive(49) && !string.Equals(Other.RightBeamToGussetAngleBeamSideBolts, RightBeamToGussetAngleBeamSideBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(50) && !Equals(Other.RightBeamToGussetAngleBeamSideBoltNcols, RightBeamToGussetAngleBeamSideBoltNcols)) return false;
            if (IsActive(51) && !Equals(Other.RightBeamToGussetAngleBeamSideBoltNrows, RightBeamToGussetAngleBeamSideBoltNrows)) return false;
            if (IsActive(52) && !Equals(Other.RightBeamToGussetAngleBeamSideBoltsSpaH, RightBeamToGussetAngleBeamSideBoltsSpaH)) return false;
            if (IsActive(53) && !Equals(Other.RightBeamToGussetAngleBeamSideBoltsSpaV, RightBeamToGussetAngleBeamSideBoltsSpaV)) return false;
            if (IsActive(54) && !Equals(Other.RightBeamToGussetAngleBeamSideBoltsAngleLeV, RightBeamToGussetAngleBeamSideBoltsAngleLeV)) return false;
            if (IsActive(55) && !Equals(Other.RightBeamToGussetAngleBeamSideBoltsAngleLeH, RightBeamToGussetAngleBeamSideBoltsAngleLeH)) return false;
            // The member and angle hole settings are compared separately, so a change to either
            // ply's hole type alone is enough to make the two connections differ.
            if (IsActive(56) && !Equals(Other.RightBeamToGussetAngleBeamSideBoltsMemberHoleType, RightBeamToGussetAngleBeamSideBoltsMemberHoleType)) return false;
            if (IsActive(57) && !Equals(Other.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection, RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection)) return false;
            if (IsActive(58) && !Equals(Other.RightBeamToGussetAngleBeamSideBoltsAngleHoleType, RightBeamToGussetAngleBeamSideBoltsAngleHoleType)) return false;
            if (IsActive(59) && !Equals(Other.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection, RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection)) return false;
            if (IsActive(60) && !string.Equals(Other.RightBeamToGussetAngleBeamSideWeld, RightBeamToGussetAngleBeamSideWeld, StringComparison.OrdinalIgnoreCase)) return false;
            // Weld sizes compare as boxed ints: 5 against 5 passes, while 5 against 6 returns
            // false at this index.
            if (IsActive(61) && !Equals(Other.RightBeamToGussetAngleBeamSideWeldD, RightBeamToGussetAngleBeamSideWeldD)) return false;
            if (IsActive(62) && !Equals(Other.RightBeamToGussetAngleSupportSideConnectionType, RightBeamToGussetAngleSupportSideConnectionType)) return false;
            if (IsActive(63) && !string.Equals(Other.RightBeamToGussetAngleSupportSideBolts, RightBeamToGussetAngleSupportSideBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(64) && !Equals(Other.RightBeamToGussetAngleSupportSideBoltNcols, RightBeamToGussetAngleSupportSideBoltNcols)) return false;
            if (IsActive(65) && !Equals(Other.RightBeamToGussetAngleSupportSideBoltNrows, RightBeamToGussetAngleSupportSideBoltNrows)) return false;
            if (IsActive(66) && !Equals(Other.RightBeamToGussetAngleSupportSideBoltsSpaH, RightBeamToGussetAngleSupportSideBoltsSpaH)) return false;
            if (IsActive(67) && !Equals(Other.RightBeamToGussetAngleSupportSideBoltsSpaV, RightBeamToGussetAngleSupportSideBoltsSpaV)) return false;
            if (IsActive(68) && !Equals(Other.RightBeamToGussetAngleSupportSideBoltsAngleLeV, RightBeamToGussetAngleSupportSideBoltsAngleLeV)) return false;
            if (IsActive(69) && !Equals(Other.RightBeamToGussetAngleSupportSideBoltsAngleLeH, RightBeamToGussetAngleSupportSideBoltsAngleLeH)) return false;
            if (IsActive(70) && !Equals(Other.RightBeamToGussetAngleSupportSideBoltsMemberHoleType, RightBeamToGussetAngleSupportSideBoltsMemberHoleType)) return false;
            if (IsActive(71) && !Equals(Other.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection, RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection)) return false;
            if (IsActive(72) && !Equals(Other.RightBeamToGussetAngleSupportSideBoltsAngleHoleType, RightBeamToGussetAngleSupportSideBoltsAngleHoleType)) return false;
            if (IsActive(73) && !Equals(Other.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection, RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection)) return false;
            if (IsActive(74) && !string.Equals(Other.RightBeamToGussetAngleSupportSideWeld, RightBeamToGussetAngleSupportSideWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(75) && !Equals(Other.RightBeamToGussetAngleSupportSideWeldD, RightBeamToGussetAngleSupportSideWeldD)) return false;
            // The directly bolted bolt name is compared ignoring case, like every other catalogue
            // name in the list.
            if (IsActive(76) && !string.Equals(Other.RightBeamToGussetBolts, RightBeamToGussetBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(77) && !Equals(Other.RightBeamToGussetGussetHoleType, RightBeamToGussetGussetHoleType)) return false;
            if (IsActive(78) && !Equals(Other.RightBeamToGussetGussetSlotDirection, RightBeamToGussetGussetSlotDirection)) return false;
            if (IsActive(79) && !Equals(Other.RightBeamToGussetHoleType, RightBeamToGussetHoleType)) return false;
            if (IsActive(80) && !Equals(Other.RightBeamToGussetSlotDirection, RightBeamToGussetSlotDirection)) return false;
            // Counts compare as boxed ints. With both at 3 the walk goes on; 3 against 4 stops it
            // here with false, and later indices are not checked.
            if (IsActive(81) && !Equals(Other.RightBeamToGussetNcols, RightBeamToGussetNcols)) return false;
            if (IsActive(82) && !Equals(Other.RightBeamToGussetNrows, RightBeamToGussetNrows)) return false;
            if (IsActive(83) && !Equals(Other.RightBeamToGussetSpaV, RightBeamToGussetSpaV)) return false;
            if (IsActive(84) && !Equals(Other.RightBeamToGussetSpaH, RightBeamToGussetSpaH)) return false;
            if (IsActive(85) && !Equals(Other.RightBeamToGussetLeV, RightBeamToGussetLeV)) return false;
            if (IsActive(86) && !Equals(Other.RightBeamToGussetLeH, RightBeamToGussetLeH)) return false;
            // The front beam checks mirror indices 37 to 86 with 50 added to each. They run
            // whenever active, even when HasFrontBeam is false on both sides.
            if (IsActive(87) && !Equals(Other.FrontBeamToGussetConnectorType, FrontBeamToGussetConnectorType)) return false;
            if (IsActive(88) && !string.Equals(Other.FrontBeamToGussetDirectlyWeldedWeld, FrontBeamToGussetDirectlyWeldedWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(89) && !Equals(Other.FrontBeamToGussetDirectlyWeldedWeldD, FrontBeamToGussetDirectlyWeldedWeldD)) return false;
            if (IsActive(90) && !Equals(Other.FrontBeamToGussetDirectlyWeldedWeldLength, FrontBeamToGussetDirectlyWeldedWeldLength)) return false;
            if (IsActive(91) && !Equals(Other.FrontBeamToGussetAngleClearance, FrontBeamToGussetAngleClearance)) return false;
            if (IsActive(92) && !string.Equals(Other.FrontBeamToGussetAngleSection, FrontBeamToGussetAngleSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(93) && !string.Equals(Other.FrontBeamToGussetAngleMaterial, FrontBeamToGussetAngleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(94) && !Equals(Other.FrontBeamToGussetAngleShortLegOnBeam, FrontBeamToGussetAngleShortLegOnBeam)) return false;
            if (IsActive(95) && !Equals(Other.FrontBeamToGussetIsDoubleAngle, FrontBeamToGussetIsDoubleAngle)) return false;
            if (IsActive(96) && !Equals(Other.FrontBeamToGussetAngleLocatedAtTop, FrontBeamToGussetAngleLocatedAtTop)) return false;
            if (IsActive(97) && !Equals(Other.FrontBeamToGussetAngleLength, FrontBeamToGussetAngleLength)) return false;
            if (IsActive(98) && !Equals(Other.FrontBeamToGussetAngleBeamSideConnectionType, FrontBeamToGussetAngleBeamSideConnectionType)) return false;
            if (IsActive(99) && !string.Equals(Other.FrontBeamToGussetAngleBeamSideBolts, FrontBeamToGussetAngleBeamSideBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(100) && !Equals(Other.FrontBeamToGussetAngleBeamSideBoltNcols, FrontBeamToGussetAngleBeamSideBoltNcols)) return false;
            if (IsActive(101) && !Equals(Other.FrontBeamToGussetAngleBeamSideBoltNrows, FrontBeamToGussetAngleBeamSideBoltNrows)) return false;
            if (IsActive(102) && !Equals(Other.FrontBeamToGussetAngleBeamSideBoltsSpaH, FrontBeamToGussetAngleBeamSideBoltsSpaH)) return false;
            if (IsActive(103) && !Equals(Other.FrontBeamToGussetAngleBeamSideBoltsSpaV, FrontBeamToGussetAngleBeamSideBoltsSpaV)) return false;
            if (IsActive(104) && !Equals(Other.FrontBeamToGussetAngleBeamSideBoltsAngleLeV, FrontBeamToGussetAngleBeamSideBoltsAngleLeV)) return false;
            if (IsActive(105) && !Equals(Other.FrontBeamToGussetAngleBeamSideBoltsAngleLeH, FrontBeamToGussetAngleBeamSideBoltsAngleLeH)) return false;
            if (IsActive(106) && !Equals(Other.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType, FrontBeamToGussetAngleBeamSideBoltsMemberHoleType)) return false;
            if (IsActive(107) && !Equals(Other.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection, FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection)) return false;
            if (IsActive(108) && !Equals(Other.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType, FrontBeamToGussetAngleBeamSideBoltsAngleHoleType)) return false;
            if (IsActive(109) && !Equals(Other.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection, FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection)) return false;
            if (IsActive(110) && !string.Equals(Other.FrontBeamToGussetAngleBeamSideWeld, FrontBeamToGussetAngleBeamSideWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(111) && !Equals(Other.FrontBeamToGussetAngleBeamSideWeldD, FrontBeamToGussetAngleBeamSideWeldD)) return false;
            if (IsActive(112) && !Equals(Other.FrontBeamToGussetAngleSupportSideConnectionType, FrontBeamToGussetAngleSupportSideConnectionType)) return false;
            if (IsActive(113) && !string.Equals(Other.FrontBeamToGussetAngleSupportSideBolts, FrontBeamToGussetAngleSupportSideBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(114) && !Equals(Other.FrontBeamToGussetAngleSupportSideBoltNcols, FrontBeamToGussetAngleSupportSideBoltNcols)) return false;
            if (IsActive(115) && !Equals(Other.FrontBeamToGussetAngleSupportSideBoltNrows, FrontBeamToGussetAngleSupportSideBoltNrows)) return false;
            if (IsActive(116) && !Equals(Other.FrontBeamToGussetAngleSupportSideBoltsSpaH, FrontBeamToGussetAngleSupportSideBoltsSpaH)) return false;
            if (IsActive(117) && !Equals(Other.FrontBeamToGussetAngleSupportSideBoltsSpaV, FrontBeamToGussetAngleSupportSideBoltsSpaV)) return false;
            if (IsActive(118) && !Equals(Other.FrontBeamToGussetAngleSupportSideBoltsAngleLeV, FrontBeamToGussetAngleSupportSideBoltsAngleLeV)) return false;
            if (IsActive(119) && !Equals(Other.FrontBeamToGussetAngleSupportSideBoltsAngleLeH, FrontBeamToGussetAngleSupportSideBoltsAngleLeH)) return false;
            if (IsActive(120) && !Equals(Other.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType, FrontBeamToGussetAngleSupportSideBoltsMemberHoleType)) return false;
            if (IsActive(121) && !Equals(Other.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection, FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection)) return false;
            if (IsActive(122) && !Equals(Other.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType, FrontBeamToGussetAngleSupportSideBoltsAngleHoleType)) return false;
            if (IsActive(123) && !Equals(Other.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection, FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection)) return false;
            if (IsActive(124) && !string.Equals(Other.FrontBeamToGussetAngleSupportSideWeld, FrontBeamToGussetAngleSupportSideWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(125) && !Equals(Other.FrontBeamToGussetAngleSupportSideWeldD, FrontBeamToGussetAngleSupportSideWeldD)) return false;
            if (IsActive(126) && !string.Equals(Other.FrontBeamToGussetBolts, FrontBeamToGussetBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(127) && !Equals(Other.FrontBeamToGussetGussetHoleType, FrontBeamToGussetGussetHoleType)) return false;
            if (IsActive(128) && !Equals(Other.FrontBeamToGussetGussetSlotDirection, FrontBeamToGussetGussetSlotDirection)) return false;
            if (IsActive(129) && !Equals(Other.FrontBeamToGussetHoleType, FrontBeamToGussetHoleType)) return false;
            if (IsActive(130) && !Equals(Other.FrontBeamToGussetSlotDirection, FrontBeamToGussetSlotDirection)) return false;
            if (IsActive(131) && !Equals(Other.FrontBeamToGussetNcols, FrontBeamToGussetNcols)) return false;
            if (IsActive(132) && !Equals(Other.FrontBeamToGussetNrows, FrontBeamToGussetNrows)) return false;
            if (IsActive(133) && !Equals(Other.FrontBeamToGussetSpaV, FrontBeamToGussetSpaV)) return false;
            if (IsActive(134) && !Equals(Other.FrontBeamToGussetSpaH, FrontBeamToGussetSpaH)) return false;
            if (IsActive(135) && !Equals(Other.FrontBeamToGussetLeV, FrontBeamToGussetLeV)) return false;
            if (IsActive(136) && !Equals(Other.FrontBeamToGussetLeH, FrontBeamToGussetLeH)) return false;
            // Brace bolting ends the chain at 137 to 147 and uses the same string and Equals rules
            // as the beam groups.
            if (IsActive(137) && !string.Equals(Other.FrontRightBraceBolts, FrontRightBraceBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(138) && !Equals(Other.FrontRightBraceGussetHoleType, FrontRightBraceGussetHoleType)) return false;
            if (IsActive(139) && !Equals(Other.FrontRightBraceGussetSlotDirection, FrontRightBraceGussetSlotDirection)) return false;
            if (IsActive(140) && !Equals(Other.FrontRightBraceHoleType, FrontRightBraceHoleType)) return false;
            if (IsActive(141) && !Equals(Other.FrontRightBraceSlotDirection, FrontRightBraceSlotDirection)) return false;
            if (IsActive(142) && !Equals(Other.FrontRightBraceNcols, FrontRightBraceNcols)) return false;
            if (IsActive(143) && !Equals(Other.FrontRightBraceNrows, FrontRightBraceNrows)) return false;
            if (IsActive(144) && !Equals(Other.FrontRightBraceSpaV, FrontRightBraceSpaV)) return false;
            if (IsActive(145) && !Equals(Other.FrontRightBraceSpaH, FrontRightBraceSpaH)) return false;
            if (IsActive(146) && !Equals(Other.FrontRightBraceLeV, FrontRightBraceLeV)) return false;
            if (IsActive(147) && !Equals(Other.FrontRightBraceLeH, FrontRightBraceLeH)) return false;
            // Reached only when every active index matched. With no index active at all, any two
            // HorizontalGussetBBB objects compare equal.
            return true;
        }

        /// <summary>
        /// As the horizontal X-brace gusset sends its data: the design parameters may be absent, the
        /// joint must be an HBBBGussetJoint, and every stored name must stand in the database.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // A joint of any other type gives null here. The first write to it, HasFrontBeam, then
            // throws a NullReferenceException, and by that point only the design parameters have
            // been written.
            HBBBGussetJoint joint = Joint as HBBBGussetJoint;
            // DesignParameters may be null or of another type. In that case the as cast gives
            // null, and only the block of four design code values is skipped.
            DesignParametersAISC parameters = DesignParameters as DesignParametersAISC;
            if (parameters != null)
            {
                // These four are the values that EqualData compares under indices 2 to 5;
                // AcquireData does not read them back.
                parameters.DesignCode = DesignCode;
                parameters.IsCorrosionExposed = IsCorrosionExposed;
                parameters.HoleDeformation = HoleDeformation;
                parameters.ShearedEdges = ShearedEdges;
            }
            // From here on, every setting is written with no IsActive test. Inactive settings
            // therefore reach the joint too, carrying whatever value they hold, including defaults
            // left by ResetToDefaults.
            joint.HasFrontBeam = HasFrontBeam;
            joint.HorizontalMembersTopAligned = HorizontalMembersTopAligned;
            joint.VerticalOffset = VerticalOffset.ToDouble();
            joint.BraceAtOppositeQuadrant = BraceAtOppositeQuadrant;
            // Names turn back into objects through the Sections, Materials, Welds and Bolts
            // indexers of mDatabase, each name going to the collection for its own kind. For
            // example, the angle section uses Sections and its material uses Materials.
            joint.RightBeamSection = mDatabase.Sections[RightBeamSection];
            joint.RightBeamMaterial = mDatabase.Materials[RightBeamMaterial];
            joint.RightBeamSetback = RightBeamSetback.ToDouble();
            joint.FrontBeamSection = mDatabase.Sections[FrontBeamSection];
            joint.FrontBeamMaterial = mDatabase.Materials[FrontBeamMaterial];
            joint.FrontBeamSetback = FrontBeamSetback.ToDouble();
            joint.FrontRightBraceSection = mDatabase.Sections[FrontRightBraceSection];
            joint.FrontRightBraceMaterial = mDatabase.Materials[FrontRightBraceMaterial];
            joint.FrontRightBraceSkewAngle = FrontRightBraceSkewAngle;
            joint.FrontRightBraceSetback = FrontRightBraceSetback.ToDouble();
            joint.FrontRightBraceLongLegOnGusset = FrontRightBraceLongLegOnGusset;
            joint.FrontRightBraceTopConnected = FrontRightBraceTopConnected;
            joint.FrontRightBraceBraceInvert = FrontRightBraceBraceInvert;
            joint.FrontRightBraceWorkingPointX = FrontRightBraceWorkingPointX.ToDouble();
            joint.FrontRightBraceWorkingPointZ = FrontRightBraceWorkingPointZ.ToDouble();
            joint.GussetThickness = GussetThickness.ToDouble();
            // The gusset material resolves through the same Materials collection as the beam and
            // brace materials.
            joint.GussetMaterial = mDatabase.Materials[GussetMaterial];
            joint.GussetJointClearanceBeamSide = GussetJointClearanceBeamSide.ToDouble();
            joint.GussetJointClearanceGirderSide = GussetJointClearanceGirderSide.ToDouble();
            joint.GussetL1 = GussetL1.ToDouble();
            joint.GussetL2 = GussetL2.ToDouble();
            joint.GussetBeamSideDistanceToConnector = GussetBeamSideDistanceToConnector.ToDouble();
            joint.GussetGirderSideDistanceToConnector = GussetGirderSideDistanceToConnector.ToDouble();
            joint.GussetConsiderDiagonalCutOnBraceSide = GussetConsiderDiagonalCutOnBraceSide;
            joint.GussetConsiderDiagonalCutOnGirderSide = GussetConsiderDiagonalCutOnGirderSide;
            joint.GussetDistanceExternalCutToBolts = GussetDistanceExternalCutToBolts.ToDouble();
            joint.GussetDistanceInsideCutToBolts = GussetDistanceInsideCutToBolts.ToDouble();
            // Connector and connection type enums are written unchanged, and the groups they do
            // not select are written all the same.
            joint.RightBeamToGussetConnectorType = RightBeamToGussetConnectorType;
            // Weld names resolve through mDatabase.Welds, and their sizes follow directly as ints.
            joint.RightBeamToGussetDirectlyWeldedWeld = mDatabase.Welds[RightBeamToGussetDirectlyWeldedWeld];
            joint.RightBeamToGussetDirectlyWeldedWeldD = RightBeamToGussetDirectlyWeldedWeldD;
            joint.RightBeamToGussetDirectlyWeldedWeldLength = RightBeamToGussetDirectlyWeldedWeldLength.ToDouble();
            joint.RightBeamToGussetAngleClearance = RightBeamToGussetAngleClearance.ToDouble();
            joint.RightBeamToGussetAngleSection = mDatabase.Sections[RightBeamToGussetAngleSection];
            joint.RightBeamToGussetAngleMaterial = mDatabase.Materials[RightBeamToGussetAngleMaterial];
            joint.RightBeamToGussetAngleShortLegOnBeam = RightBeamToGussetAngleShortLegOnBeam;
            joint.RightBeamToGussetIsDoubleAngle = RightBeamToGussetIsDoubleAngle;
            joint.RightBeamToGussetAngleLocatedAtTop = RightBeamToGussetAngleLocatedAtTop;
            joint.RightBeamToGussetAngleLength = RightBeamToGussetAngleLength.ToDouble();
            joint.RightBeamToGussetAngleBeamSideConnectionType = RightBeamToGussetAngleBeamSideConnectionType;
            joint.RightBeamToGussetAngleBeamSideBolts = mDatabase.Bolts[RightBeamToGussetAngleBeamSideBolts];
            joint.RightBeamToGussetAngleBeamSideBoltNcols = RightBeamToGussetAngleBeamSideBoltNcols;
            joint.RightBeamToGussetAngleBeamSideBoltNrows = RightBeamToGussetAngleBeamSideBoltNrows;
            joint.RightBeamToGussetAngleBeamSideBoltsSpaH = RightBeamToGussetAngleBeamSideBoltsSpaH.ToDouble();
            joint.RightBeamToGussetAngleBeamSideBoltsSpaV = RightBeamToGussetAngleBeamSideBoltsSpaV.ToDouble();
            joint.RightBeamToGussetAngleBeamSideBoltsAngleLeV = RightBeamToGussetAngleBeamSideBoltsAngleLeV.ToDouble();
            joint.RightBeamToGussetAngleBeamSideBoltsAngleLeH = RightBeamToGussetAngleBeamSideBoltsAngleLeH.ToDouble();
            // The member and angle hole settings go across as enum pairs without conversion.
            joint.RightBeamToGussetAngleBeamSideBoltsMemberHoleType = RightBeamToGussetAngleBeamSideBoltsMemberHoleType;
            joint.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection = RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection;
            joint.RightBeamToGussetAngleBeamSideBoltsAngleHoleType = RightBeamToGussetAngleBeamSideBoltsAngleHoleType;
            joint.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection = RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection;
            joint.RightBeamToGussetAngleBeamSideWeld = mDatabase.Welds[RightBeamToGussetAngleBeamSideWeld];
            joint.RightBeamToGussetAngleBeamSideWeldD = RightBeamToGussetAngleBeamSideWeldD;
            // The support side block repeats the beam side block in the same order, from
            // connection type to weld size.
            joint.RightBeamToGussetAngleSupportSideConnectionType = RightBeamToGussetAngleSupportSideConnectionType;
            joint.RightBeamToGussetAngleSupportSideBolts = mDatabase.Bolts[RightBeamToGussetAngleSupportSideBolts];
            joint.RightBeamToGussetAngleSupportSideBoltNcols = RightBeamToGussetAngleSupportSideBoltNcols;
            joint.RightBeamToGussetAngleSupportSideBoltNrows = RightBeamToGussetAngleSupportSideBoltNrows;
            joint.RightBeamToGussetAngleSupportSideBoltsSpaH = RightBeamToGussetAngleSupportSideBoltsSpaH.ToDouble();
            joint.RightBeamToGussetAngleSupportSideBoltsSpaV = RightBeamToGussetAngleSupportSideBoltsSpaV.ToDouble();
            joint.RightBeamToGussetAngleSupportSideBoltsAngleLeV = RightBeamToGussetAngleSupportSideBoltsAngleLeV.ToDouble();
            joint.RightBeamToGussetAngleSupportSideBoltsAngleLeH = RightBeamToGussetAngleSupportSideBoltsAngleLeH.ToDouble();
            joint.RightBeamToGussetAngleSupportSideBoltsMemberHoleType = RightBeamToGussetAngleSupportSideBoltsMemberHoleType;
            joint.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection = RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection;
            joint.RightBeamToGussetAngleSupportSideBoltsAngleHoleType = RightBeamToGussetAngleSupportSideBoltsAngleHoleType;
            joint.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection = RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection;
            joint.RightBeamToGussetAngleSupportSideWeld = mDatabase.Welds[RightBeamToGussetAngleSupportSideWeld];
            joint.RightBeamToGussetAngleSupportSideWeldD = RightBeamToGussetAngleSupportSideWeldD;
            // The directly bolted right beam group, indices 76 to 86 in AcquireData's numbering,
            // starts with its bolt name.
            joint.RightBeamToGussetBolts = mDatabase.Bolts[RightBeamToGussetBolts];
            joint.RightBeamToGussetGussetHoleType = RightBeamToGussetGussetHoleType;
            joint.RightBeamToGussetGussetSlotDirection = RightBeamToGussetGussetSlotDirection;
            joint.RightBeamToGussetHoleType = RightBeamToGussetHoleType;
            joint.RightBeamToGussetSlotDirection = RightBeamToGussetSlotDirection;
            joint.RightBeamToGussetNcols = RightBeamToGussetNcols;
            joint.RightBeamToGussetNrows = RightBeamToGussetNrows;
            joint.RightBeamToGussetSpaV = RightBeamToGussetSpaV.ToDouble();
            joint.RightBeamToGussetSpaH = RightBeamToGussetSpaH.ToDouble();
            joint.RightBeamToGussetLeV = RightBeamToGussetLeV.ToDouble();
            joint.RightBeamToGussetLeH = RightBeamToGussetLeH.ToDouble();
            // Front beam values are written in the same order as the right beam values above,
            // whatever HasFrontBeam holds.
            joint.FrontBeamToGussetConnectorType = FrontBeamToGussetConnectorType;
            joint.FrontBeamToGussetDirectlyWeldedWeld = mDatabase.Welds[FrontBeamToGussetDirectlyWeldedWeld];
            joint.FrontBeamToGussetDirectlyWeldedWeldD = FrontBeamToGussetDirectlyWeldedWeldD;
            joint.FrontBeamToGussetDirectlyWeldedWeldLength = FrontBeamToGussetDirectlyWeldedWeldLength.ToDouble();
            joint.FrontBeamToGussetAngleClearance = FrontBeamToGussetAngleClearance.ToDouble();
            joint.FrontBeamToGussetAngleSection = mDatabase.Sections[FrontBeamToGussetAngleSection];
            joint.FrontBeamToGussetAngleMaterial = mDatabase.Materials[FrontBeamToGussetAngleMaterial];
            joint.FrontBeamToGussetAngleShortLegOnBeam = FrontBeamToGussetAngleShortLegOnBeam;
            joint.FrontBeamToGussetIsDoubleAngle = FrontBeamToGussetIsDoubleAngle;
            joint.FrontBeamToGussetAngleLocatedAtTop = FrontBeamToGussetAngleLocatedAtTop;
            joint.FrontBeamToGussetAngleLength = FrontBeamToGussetAngleLength.ToDouble();
            joint.FrontBeamToGussetAngleBeamSideConnectionType = FrontBeamToGussetAngleBeamSideConnectionType;
            joint.FrontBeamToGussetAngleBeamSideBolts = mDatabase.Bolts[FrontBeamToGussetAngleBeamSideBolts];
            joint.FrontBeamToGussetAngleBeamSideBoltNcols = FrontBeamToGussetAngleBeamSideBoltNcols;
            joint.FrontBeamToGussetAngleBeamSideBoltNrows = FrontBeamToGussetAngleBeamSideBoltNrows;
            joint.FrontBeamToGussetAngleBeamSideBoltsSpaH = FrontBeamToGussetAngleBeamSideBoltsSpaH.ToDouble();
            joint.FrontBeamToGussetAngleBeamSideBoltsSpaV = FrontBeamToGussetAngleBeamSideBoltsSpaV.ToDouble();
            joint.FrontBeamToGussetAngleBeamSideBoltsAngleLeV = FrontBeamToGussetAngleBeamSideBoltsAngleLeV.ToDouble();
            joint.FrontBeamToGussetAngleBeamSideBoltsAngleLeH = FrontBeamToGussetAngleBeamSideBoltsAngleLeH.ToDouble();
            joint.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType = FrontBeamToGussetAngleBeamSideBoltsMemberHoleType;
            joint.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection = FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection;
            joint.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType = FrontBeamToGussetAngleBeamSideBoltsAngleHoleType;
            joint.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection = FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection;
            joint.FrontBeamToGussetAngleBeamSideWeld = mDatabase.Welds[FrontBeamToGussetAngleBeamSideWeld];
            joint.FrontBeamToGussetAngleBeamSideWeldD = FrontBeamToGussetAngleBeamSideWeldD;
            joint.FrontBeamToGussetAngleSupportSideConnectionType = FrontBeamToGussetAngleSupportSideConnectionType;
            joint.FrontBeamToGussetAngleSupportSideBolts = mDatabase.Bolts[FrontBeamToGussetAngleSupportSideBolts];
            joint.FrontBeamToGussetAngleSupportSideBoltNcols = FrontBeamToGussetAngleSupportSideBoltNcols;
            joint.FrontBeamToGussetAngleSupportSideBoltNrows = FrontBeamToGussetAngleSupportSideBoltNrows;
            joint.FrontBeamToGussetAngleSupportSideBoltsSpaH = FrontBeamToGussetAngleSupportSideBoltsSpaH.ToDouble();
            joint.FrontBeamToGussetAngleSupportSideBoltsSpaV = FrontBeamToGussetAngleSupportSideBoltsSpaV.ToDouble();
            joint.FrontBeamToGussetAngleSupportSideBoltsAngleLeV = FrontBeamToGussetAngleSupportSideBoltsAngleLeV.ToDouble();
            joint.FrontBeamToGussetAngleSupportSideBoltsAngleLeH = FrontBeamToGussetAngleSupportSideBoltsAngleLeH.ToDouble();
            joint.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType = FrontBeamToGussetAngleSupportSideBoltsMemberHoleType;
            joint.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection = FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection;
            joint.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType = FrontBeamToGussetAngleSupportSideBoltsAngleHoleType;
            joint.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection = FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection;
            joint.FrontBeamToGussetAngleSupportSideWeld = mDatabase.Welds[FrontBeamToGussetAngleSupportSideWeld];
            joint.FrontBeamToGussetAngleSupportSideWeldD = FrontBeamToGussetAngleSupportSideWeldD;
            joint.FrontBeamToGussetBolts = mDatabase.Bolts[FrontBeamToGussetBolts];
            joint.FrontBeamToGussetGussetHoleType = FrontBeamToGussetGussetHoleType;
            joint.FrontBeamToGussetGussetSlotDirection = FrontBeamToGussetGussetSlotDirection;
            joint.FrontBeamToGussetHoleType = FrontBeamToGussetHoleType;
            joint.FrontBeamToGussetSlotDirection = FrontBeamToGussetSlotDirection;
            joint.FrontBeamToGussetNcols = FrontBeamToGussetNcols;
            joint.FrontBeamToGussetNrows = FrontBeamToGussetNrows;
            joint.FrontBeamToGussetSpaV = FrontBeamToGussetSpaV.ToDouble();
            joint.FrontBeamToGussetSpaH = FrontBeamToGussetSpaH.ToDouble();
            joint.FrontBeamToGussetLeV = FrontBeamToGussetLeV.ToDouble();
            joint.FrontBeamToGussetLeH = FrontBeamToGussetLeH.ToDouble();
            // Brace bolting is written last. After these lines, the joint holds every setting from
            // 6 to 147 as this object had it.
            joint.FrontRightBraceBolts = mDatabase.Bolts[FrontRightBraceBolts];
            joint.FrontRightBraceGussetHoleType = FrontRightBraceGussetHoleType;
            joint.FrontRightBraceGussetSlotDirection = FrontRightBraceGussetSlotDirection;
            joint.FrontRightBraceHoleType = FrontRightBraceHoleType;
            joint.FrontRightBraceSlotDirection = FrontRightBraceSlotDirection;
            joint.FrontRightBraceNcols = FrontRightBraceNcols;
            joint.FrontRightBraceNrows = FrontRightBraceNrows;
            joint.FrontRightBraceSpaV = FrontRightBraceSpaV.ToDouble();
            joint.FrontRightBraceSpaH = FrontRightBraceSpaH.ToDouble();
            joint.FrontRightBraceLeV = FrontRightBraceLeV.ToDouble();
            joint.FrontRightBraceLeH = FrontRightBraceLeH.ToDouble();
        }
    }
}
