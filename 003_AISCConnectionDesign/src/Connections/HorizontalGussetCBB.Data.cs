/*
 * Keeps every input of a gusset connection joining a column, a right beam, a front beam and a
 * front-right brace as descriptor properties, and moves those inputs to and from an
 * HCBBGussetJoint. EqualData compares the properties one by one and stops at the first difference.
 * AssingData pushes four design flags into optional design parameters, turns names into objects
 * through mDatabase, and lowers each Quantity to a double. AcquireData reverses this. It rebuilds
 * quantities from the joint's doubles and copies names back from objects that are not null. All
 * three methods walk the same member list, so a new input needs a property and a line in each of
 * them.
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
    /// The inputs AssignDefaultVariablesValue gives the connection, each standing for the HCBBGussetJoint
    /// member of its name (as the beams-and-brace horizontal gusset's inputs stand for the HBBBGussetJoint's),
    /// and their data exchange: sections, materials, bolts and welds by their names, lengths as quantities.
    /// </summary>
    public partial class HorizontalGussetCBB
    {
        /// <summary>
        /// Loads has a private setter, and none of the three methods below touches it. EqualData
        /// skips it, and neither transfer copies it to or from the joint, so nothing in this
        /// exchange reads or changes it.
        /// </summary>
        [Descriptor] public LoadsHCBB Loads { get; private set; }
        /// <summary>
        /// DesignCode and the three flags after it are the only properties sent to the design
        /// parameters rather than to the joint. AssingData writes them only when a
        /// DesignParametersAISC is supplied. AcquireData never reads them back, so they keep
        /// whatever value they were last given on this object.
        /// </summary>
        [Descriptor] public AISCDesignCode DesignCode { get; set; }
        /// <summary>
        /// The corrosion, hole-deformation and sheared-edge flags take part in equality like any
        /// other input, so two connections that differ only in one of them compare unequal even
        /// though the joint never receives these flags.
        /// </summary>
        [Descriptor] public bool IsCorrosionExposed { get; set; }
        [Descriptor] public bool HoleDeformation { get; set; }
        [Descriptor] public bool ShearedEdges { get; set; }
        /// <summary>
        /// HasRightBeam and HasFrontBeam are copied as plain flags. Nothing here skips the matching
        /// beam's inputs when a flag is false, so every right-beam and front-beam property is still
        /// compared, still transferred, and still has its names looked up in mDatabase.
        /// </summary>
        [Descriptor] public bool HasRightBeam { get; set; }
        [Descriptor] public bool HasFrontBeam { get; set; }
        [Descriptor] public bool HorizontalMembersTopAligned { get; set; }
        [Descriptor] public Quantity VerticalOffset { get; set; }
        /// <summary>
        /// Section and material properties hold names, not objects. AssingData looks each one up in
        /// mDatabase.Sections or mDatabase.Materials by this exact string, and AcquireData replaces
        /// it with the joint object's Name. EqualData treats names that differ only in letter case
        /// as equal, for example "Ab12" and "AB12".
        /// </summary>
        [Descriptor] public string ColumnSection { get; set; }
        [Descriptor] public string ColumnMaterial { get; set; }
        /// <summary>
        /// ColumnOrientation is passed through unchanged in both directions, with no database
        /// lookup and no null guard.
        /// </summary>
        [Descriptor] public SupportOrientation ColumnOrientation { get; set; }
        /// <summary>
        /// The right beam's four inputs mirror the front beam's four below. Setback and horizontal
        /// eccentricity are Quantities, so the joint receives them as doubles and AcquireData
        /// rebuilds them.
        /// </summary>
        [Descriptor] public string RightBeamSection { get; set; }
        [Descriptor] public string RightBeamMaterial { get; set; }
        [Descriptor] public Quantity RightBeamSetback { get; set; }
        [Descriptor] public Quantity RightBeamHorizontalEccentricity { get; set; }
        /// <summary>
        /// The front beam's inputs are sent and compared even when HasFrontBeam is false, so its
        /// section and material names still need to resolve when AssingData runs.
        /// </summary>
        [Descriptor] public string FrontBeamSection { get; set; }
        [Descriptor] public string FrontBeamMaterial { get; set; }
        [Descriptor] public Quantity FrontBeamSetback { get; set; }
        [Descriptor] public Quantity FrontBeamHorizontalEccentricity { get; set; }
        /// <summary>
        /// The brace has its own section and material names, resolved through the same collections
        /// as the beams' names.
        /// </summary>
        [Descriptor] public string FrontRightBraceSection { get; set; }
        [Descriptor] public string FrontRightBraceMaterial { get; set; }
        [Descriptor] public double FrontRightBraceSkewAngle { get; set; }
        [Descriptor] public Quantity FrontRightBraceSetback { get; set; }
        /// <summary>
        /// These three brace flags are bools copied straight across. EqualData compares them
        /// through the static Equals, which for two boxed bools is plain value equality.
        /// </summary>
        [Descriptor] public bool FrontRightBraceLongLegOnGusset { get; set; }
        [Descriptor] public bool FrontRightBraceTopConnected { get; set; }
        [Descriptor] public bool FrontRightBraceBraceInvert { get; set; }
        /// <summary>
        /// The brace working point is held as separate X and Z Quantities, and each is transferred
        /// and compared on its own.
        /// </summary>
        [Descriptor] public Quantity FrontRightBraceWorkingPointX { get; set; }
        [Descriptor] public Quantity FrontRightBraceWorkingPointZ { get; set; }
        /// <summary>
        /// Among the gusset plate inputs, only FrontRightGussetMaterial is a name resolved in
        /// mDatabase. Thickness, clearances, offsets and lengths are Quantities, and the cut
        /// choices are bools.
        /// </summary>
        [Descriptor] public Quantity FrontRightGussetThickness { get; set; }
        [Descriptor] public string FrontRightGussetMaterial { get; set; }
        [Descriptor] public Quantity FrontRightGussetColumnClearance { get; set; }
        [Descriptor] public Quantity FrontRightGussetFlangeSideOffset { get; set; }
        [Descriptor] public Quantity FrontRightGussetBeamClearance { get; set; }
        /// <summary>
        /// The two SingleBeamGusset lengths and L1 and L2 are separate Quantities. Nothing here
        /// relates them to each other or to the beam flags, so all four are stored, compared and
        /// sent whatever HasRightBeam and HasFrontBeam say.
        /// </summary>
        [Descriptor] public Quantity FrontRightGussetSingleBeamGussetBeamSideLength { get; set; }
        [Descriptor] public Quantity FrontRightGussetSingleBeamGussetColumnSideLength { get; set; }
        [Descriptor] public Quantity FrontRightGussetL1 { get; set; }
        [Descriptor] public Quantity FrontRightGussetL2 { get; set; }
        /// <summary>
        /// The flange-side and web-side connector distances are independent Quantities. A change to
        /// either one alone makes EqualData return false.
        /// </summary>
        [Descriptor] public Quantity FrontRightGussetFlangeSideDistanceToConnector { get; set; }
        [Descriptor] public Quantity FrontRightGussetWebSideDistanceToConnector { get; set; }
        /// <summary>
        /// The two diagonal-cut flags and the two distances after them travel independently. A
        /// distance is still sent to the joint, and still compared, when the flag beside it is
        /// false.
        /// </summary>
        [Descriptor] public bool FrontRightGussetConsiderDiagonalCutOnBraceSide { get; set; }
        [Descriptor] public bool FrontRightGussetConsiderDiagonalCutOnColumnSide { get; set; }
        [Descriptor] public Quantity FrontRightGussetDiagonalCutEdgeDistanceToBolts { get; set; }
        [Descriptor] public Quantity FrontRightGussetDistanceFromGussetInsideCutToBraceConnector { get; set; }
        /// <summary>
        /// RightBeamToGussetConnectorType is a GussetConnectorType value. Both the directly welded
        /// inputs and the angle inputs that follow are always kept, compared and transferred, so
        /// switching the type loses no values, and the names of the set not chosen must still
        /// resolve.
        /// </summary>
        [Descriptor] public GussetConnectorType RightBeamToGussetConnectorType { get; set; }
        /// <summary>
        /// Weld properties hold names looked up in mDatabase.Welds. The int beside each one, whose
        /// name ends in D, is copied as a number with no lookup.
        /// </summary>
        [Descriptor] public string RightBeamToGussetDirectlyWeldedWeld { get; set; }
        [Descriptor] public int RightBeamToGussetDirectlyWeldedWeldD { get; set; }
        [Descriptor] public Quantity RightBeamToGussetDirectlyWeldedWeldLength { get; set; }
        /// <summary>
        /// In the angle block, clearance and length are Quantities, section and material are names
        /// resolved in mDatabase, and ShortLegOnBeam, IsDoubleAngle and LocatedAtTop are copied as
        /// bools.
        /// </summary>
        [Descriptor] public Quantity RightBeamToGussetAngleClearance { get; set; }
        [Descriptor] public string RightBeamToGussetAngleSection { get; set; }
        [Descriptor] public string RightBeamToGussetAngleMaterial { get; set; }
        [Descriptor] public bool RightBeamToGussetAngleShortLegOnBeam { get; set; }
        [Descriptor] public bool RightBeamToGussetIsDoubleAngle { get; set; }
        [Descriptor] public bool RightBeamToGussetAngleLocatedAtTop { get; set; }
        [Descriptor] public Quantity RightBeamToGussetAngleLength { get; set; }
        /// <summary>
        /// Each angle has a beam side and a support side with the same set of inputs. Each side has
        /// a ConnectionTypes value, a bolt name from mDatabase.Bolts, column and row counts, four
        /// spacing and edge Quantities, a hole type and slot direction for the member and for the
        /// angle, and a weld name with its D value.
        /// </summary>
        [Descriptor] public ConnectionTypes RightBeamToGussetAngleBeamSideConnectionType { get; set; }
        [Descriptor] public string RightBeamToGussetAngleBeamSideBolts { get; set; }
        /// <summary>
        /// Ncols and Nrows are ints copied as given. Nothing here checks them against zero, against
        /// negative values or against the spacings.
        /// </summary>
        [Descriptor] public int RightBeamToGussetAngleBeamSideBoltNcols { get; set; }
        [Descriptor] public int RightBeamToGussetAngleBeamSideBoltNrows { get; set; }
        /// <summary>
        /// SpaH, SpaV, AngleLeV and AngleLeH keep their Quantity form on this object and become
        /// bare doubles on the joint.
        /// </summary>
        [Descriptor] public Quantity RightBeamToGussetAngleBeamSideBoltsSpaH { get; set; }
        [Descriptor] public Quantity RightBeamToGussetAngleBeamSideBoltsSpaV { get; set; }
        [Descriptor] public Quantity RightBeamToGussetAngleBeamSideBoltsAngleLeV { get; set; }
        [Descriptor] public Quantity RightBeamToGussetAngleBeamSideBoltsAngleLeH { get; set; }
        /// <summary>
        /// Hole type and slot direction come in pairs, one pair for the member and one for the
        /// angle. Each value is copied without checking whether the slot direction matters for the
        /// hole type chosen.
        /// </summary>
        [Descriptor] public HoleTypes RightBeamToGussetAngleBeamSideBoltsMemberHoleType { get; set; }
        [Descriptor] public SlotDirection RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection { get; set; }
        [Descriptor] public HoleTypes RightBeamToGussetAngleBeamSideBoltsAngleHoleType { get; set; }
        [Descriptor] public SlotDirection RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection { get; set; }
        /// <summary>
        /// The bolt and weld inputs of one side are both kept whatever the side's ConnectionTypes
        /// value is, so the weld name still has to resolve on a side that uses bolts.
        /// </summary>
        [Descriptor] public string RightBeamToGussetAngleBeamSideWeld { get; set; }
        [Descriptor] public int RightBeamToGussetAngleBeamSideWeldD { get; set; }
        /// <summary>
        /// The support side repeats the beam-side set field for field. A change to one side's
        /// properties needs the same change to the other side's lines in all three methods.
        /// </summary>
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
        /// This is the bolted beam-to-gusset set. It holds a bolt name from mDatabase.Bolts, a hole
        /// type and slot direction for the gusset and another pair without the Gusset infix,
        /// counts, and the SpaV, SpaH, LeV and LeH Quantities.
        /// </summary>
        [Descriptor] public string RightBeamToGussetBolts { get; set; }
        [Descriptor] public HoleTypes RightBeamToGussetGussetHoleType { get; set; }
        [Descriptor] public SlotDirection RightBeamToGussetGussetSlotDirection { get; set; }
        [Descriptor] public HoleTypes RightBeamToGussetHoleType { get; set; }
        [Descriptor] public SlotDirection RightBeamToGussetSlotDirection { get; set; }
        /// <summary>
        /// Here the counts and spacings appear in V-then-H order, while the angle sets above list H
        /// first. Each property is still matched by name in every method, so the order carries no
        /// meaning.
        /// </summary>
        [Descriptor] public int RightBeamToGussetNcols { get; set; }
        [Descriptor] public int RightBeamToGussetNrows { get; set; }
        [Descriptor] public Quantity RightBeamToGussetSpaV { get; set; }
        [Descriptor] public Quantity RightBeamToGussetSpaH { get; set; }
        [Descriptor] public Quantity RightBeamToGussetLeV { get; set; }
        [Descriptor] public Quantity RightBeamToGussetLeH { get; set; }
        /// <summary>
        /// The front beam's connector inputs repeat the right beam's one for one under the
        /// FrontBeamToGusset prefix. Each method handles them with the same kinds of lines.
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
        /// <summary>
        /// These are the front beam's bolted beam-to-gusset fields. A slip between these and the
        /// RightBeamToGusset names in any one method would send one beam's value to the other's
        /// joint member.
        /// </summary>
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
        /// The brace-to-gusset bolt group holds a bolt name, a hole type and slot direction for the
        /// gusset and for the brace, counts, and the SpaV, SpaH, LeV and LeH Quantities. It has no
        /// connector-type choice and no weld alternative.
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
        /// Names ignore case; loads are not compared.
        /// </summary>
        public override bool EqualData(CDFConnection OtherConnection)
        {
            // The as cast yields null for a connection of any other type, and also for a null
            // argument. The next line turns that into false instead of an exception.
            HorizontalGussetCBB Other = OtherConnection as HorizontalGussetCBB;
            if (Other == null) return false;
            // Checks run in declaration order and return at the first mismatch. Two objects that
            // differ in DesignCode therefore return false before any name or quantity is looked
            // at.
            if (Other.DesignCode != DesignCode) return false;
            if (Other.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (Other.HoleDeformation != HoleDeformation) return false;
            if (Other.ShearedEdges != ShearedEdges) return false;
            // From here the static Equals(object, object) is used for value types. It boxes both
            // sides and calls their own Equals, which for enums, bools and ints is ordinary value
            // equality.
            if (!Equals(Other.HasRightBeam, HasRightBeam)) return false;
            if (!Equals(Other.HasFrontBeam, HasFrontBeam)) return false;
            if (!Equals(Other.HorizontalMembersTopAligned, HorizontalMembersTopAligned)) return false;
            // Quantities are compared by whatever Equals the Quantity type defines, so two lengths
            // count as equal here exactly when that method says so.
            if (!Equals(Other.VerticalOffset, VerticalOffset)) return false;
            // string.Equals with OrdinalIgnoreCase treats two nulls as equal and a null against
            // any string as different. It compares letters ordinally, ignoring case and without
            // culture rules, so "ab1" and "AB1" match but null and "ab1" do not.
            if (!string.Equals(Other.ColumnSection, ColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (!string.Equals(Other.ColumnMaterial, ColumnMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // ColumnOrientation goes through the boxed Equals like the other value-typed inputs.
            if (!Equals(Other.ColumnOrientation, ColumnOrientation)) return false;
            if (!string.Equals(Other.RightBeamSection, RightBeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (!string.Equals(Other.RightBeamMaterial, RightBeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.RightBeamSetback, RightBeamSetback)) return false;
            if (!Equals(Other.RightBeamHorizontalEccentricity, RightBeamHorizontalEccentricity)) return false;
            if (!string.Equals(Other.FrontBeamSection, FrontBeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (!string.Equals(Other.FrontBeamMaterial, FrontBeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.FrontBeamSetback, FrontBeamSetback)) return false;
            if (!Equals(Other.FrontBeamHorizontalEccentricity, FrontBeamHorizontalEccentricity)) return false;
            if (!string.Equals(Other.FrontRightBraceSection, FrontRightBraceSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (!string.Equals(Other.FrontRightBraceMaterial, FrontRightBraceMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // The skew angle is a double, so this comparison is exact. A value that differs only
            // in its last digit makes the connections unequal.
            if (!Equals(Other.FrontRightBraceSkewAngle, FrontRightBraceSkewAngle)) return false;
            if (!Equals(Other.FrontRightBraceSetback, FrontRightBraceSetback)) return false;
            if (!Equals(Other.FrontRightBraceLongLegOnGusset, FrontRightBraceLongLegOnGusset)) return false;
            if (!Equals(Other.FrontRightBraceTopConnected, FrontRightBraceTopConnected)) return false;
            if (!Equals(Other.FrontRightBraceBraceInvert, FrontRightBraceBraceInvert)) return false;
            if (!Equals(Other.FrontRightBraceWorkingPointX, FrontRightBraceWorkingPointX)) return false;
            if (!Equals(Other.FrontRightBraceWorkingPointZ, FrontRightBraceWorkingPointZ)) return false;
            // Gusset quantities and the gusset material name are compared even though only the
            // material is resolved through the database when the data is sent.
            if (!Equals(Other.FrontRightGussetThickness, FrontRightGussetThickness)) return false;
            if (!string.Equals(Other.FrontRightGussetMaterial, FrontRightGussetMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.FrontRightGussetColumnClearance, FrontRightGussetColumnClearance)) return false;
            if (!Equals(Other.FrontRightGussetFlangeSideOffset, FrontRightGussetFlangeSideOffset)) return false;
            if (!Equals(Other.FrontRightGussetBeamClearance, FrontRightGussetBeamClearance)) return false;
            if (!Equals(Other.FrontRightGussetSingleBeamGussetBeamSideLength, FrontRightGussetSingleBeamGussetBeamSideLength)) return false;
            if (!Equals(Other.FrontRightGussetSingleBeamGussetColumnSideLength, FrontRightGussetSingleBeamGussetColumnSideLength)) return false;
            if (!Equals(Other.FrontRightGussetL1, FrontRightGussetL1)) return false;
            if (!Equals(Other.FrontRightGussetL2, FrontRightGussetL2)) return false;
            if (!Equals(Other.FrontRightGussetFlangeSideDistanceToConnector, FrontRightGussetFlangeSideDistanceToConnector)) return false;
            if (!Equals(Other.FrontRightGussetWebSideDistanceToConnector, FrontRightGussetWebSideDistanceToConnector)) return false;
            if (!Equals(Other.FrontRightGussetConsiderDiagonalCutOnBraceSide, FrontRightGussetConsiderDiagonalCutOnBraceSide)) return false;
            if (!Equals(Other.FrontRightGussetConsiderDiagonalCutOnColumnSide, FrontRightGussetConsiderDiagonalCutOnColumnSide)) return false;
            if (!Equals(Other.FrontRightGussetDiagonalCutEdgeDistanceToBolts, FrontRightGussetDiagonalCutEdgeDistanceToBolts)) return false;
            if (!Equals(Other.FrontRightGussetDistanceFromGussetInsideCutToBraceConnector, FrontRightGussetDistanceFromGussetInsideCutToBraceConnector)) return false;
            // Every right-beam connector field is compared, whatever
            // RightBeamToGussetConnectorType and HasRightBeam say. A difference in inputs the
            // chosen style does not use still makes the connections unequal.
            if (!Equals(Other.RightBeamToGussetConnectorType, RightBeamToGussetConnectorType)) return false;
            if (!string.Equals(Other.RightBeamToGussetDirectlyWeldedWeld, RightBeamToGussetDirectlyWeldedWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.RightBeamToGussetDirectlyWeldedWeldD, RightBeamToGussetDirectlyWeldedWeldD)) return false;
            if (!Equals(Other.RightBeamToGussetDirectlyWeldedWeldLength, RightBeamToGussetDirectlyWeldedWeldLength)) return false;
            if (!Equals(Other.RightBeamToGussetAngleClearance, RightBeamToGussetAngleClearance)) return false;
            if (!string.Equals(Other.RightBeamToGussetAngleSection, RightBeamToGussetAngleSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (!string.Equals(Other.RightBeamToGussetAngleMaterial, RightBeamToGussetAngleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.RightBeamToGussetAngleShortLegOnBeam, RightBeamToGussetAngleShortLegOnBeam)) return false;
            if (!Equals(Other.RightBeamToGussetIsDoubleAngle, RightBeamToGussetIsDoubleAngle)) return false;
            if (!Equals(Other.RightBeamToGussetAngleLocatedAtTop, RightBeamToGussetAngleLocatedAtTop)) return false;
            if (!Equals(Other.RightBeamToGussetAngleLength, RightBeamToGussetAngleLength)) return false;
            // Beam-side checks follow the property order exactly: ConnectionTypes, bolt name
            // ignoring case, counts, four spacing and edge quantities, the two hole and slot
            // pairs, then weld name and D.
            if (!Equals(Other.RightBeamToGussetAngleBeamSideConnectionType, RightBeamToGussetAngleBeamSideConnectionType)) return false;
            if (!string.Equals(Other.RightBeamToGussetAngleBeamSideBolts, RightBeamToGussetAngleBeamSideBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.RightBeamToGussetAngleBeamSideBoltNcols, RightBeamToGussetAngleBeamSideBoltNcols)) return false;
            if (!Equals(Other.RightBeamToGussetAngleBeamSideBoltNrows, RightBeamToGussetAngleBeamSideBoltNrows)) return false;
            if (!Equals(Other.RightBeamToGussetAngleBeamSideBoltsSpaH, RightBeamToGussetAngleBeamSideBoltsSpaH)) return false;
            if (!Equals(Other.RightBeamToGussetAngleBeamSideBoltsSpaV, RightBeamToGussetAngleBeamSideBoltsSpaV)) return false;
            if (!Equals(Other.RightBeamToGussetAngleBeamSideBoltsAngleLeV, RightBeamToGussetAngleBeamSideBoltsAngleLeV)) return false;
            if (!Equals(Other.RightBeamToGussetAngleBeamSideBoltsAngleLeH, RightBeamToGussetAngleBeamSideBoltsAngleLeH)) return false;
            if (!Equals(Other.RightBeamToGussetAngleBeamSideBoltsMemberHoleType, RightBeamToGussetAngleBeamSideBoltsMemberHoleType)) return false;
            if (!Equals(Other.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection, RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection)) return false;
            if (!Equals(Other.RightBeamToGussetAngleBeamSideBoltsAngleHoleType, RightBeamToGussetAngleBeamSideBoltsAngleHoleType)) return false;
            if (!Equals(Other.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection, RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection)) return false;
            if (!string.Equals(Other.RightBeamToGussetAngleBeamSideWeld, RightBeamToGussetAngleBeamSideWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.RightBeamToGussetAngleBeamSideWeldD, RightBeamToGussetAngleBeamSideWeldD)) return false;
            // Support-side checks repeat the beam-side list. Keeping both lists complete keeps
            // EqualData aligned with what AssingData sends.
            if (!Equals(Other.RightBeamToGussetAngleSupportSideConnectionType, RightBeamToGussetAngleSupportSideConnectionType)) return false;
            if (!string.Equals(Other.RightBeamToGussetAngleSupportSideBolts, RightBeamToGussetAngleSupportSideBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.RightBeamToGussetAngleSupportSideBoltNcols, RightBeamToGussetAngleSupportSideBoltNcols)) return false;
            if (!Equals(Other.RightBeamToGussetAngleSupportSideBoltNrows, RightBeamToGussetAngleSupportSideBoltNrows)) return false;
            if (!Equals(Other.RightBeamToGussetAngleSupportSideBoltsSpaH, RightBeamToGussetAngleSupportSideBoltsSpaH)) return false;
            if (!Equals(Other.RightBeamToGussetAngleSupportSideBoltsSpaV, RightBeamToGussetAngleSupportSideBoltsSpaV)) return false;
            if (!Equals(Other.RightBeamToGussetAngleSupportSideBoltsAngleLeV, RightBeamToGussetAngleSupportSideBoltsAngleLeV)) return false;
            if (!Equals(Other.RightBeamToGussetAngleSupportSideBoltsAngleLeH, RightBeamToGussetAngleSupportSideBoltsAngleLeH)) return false;
            if (!Equals(Other.RightBeamToGussetAngleSupportSideBoltsMemberHoleType, RightBeamToGussetAngleSupportSideBoltsMemberHoleType)) return false;
            if (!Equals(Other.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection, RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection)) return false;
            if (!Equals(Other.RightBeamToGussetAngleSupportSideBoltsAngleHoleType, RightBeamToGussetAngleSupportSideBoltsAngleHoleType)) return false;
            if (!Equals(Other.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection, RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection)) return false;
            if (!string.Equals(Other.RightBeamToGussetAngleSupportSideWeld, RightBeamToGussetAngleSupportSideWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.RightBeamToGussetAngleSupportSideWeldD, RightBeamToGussetAngleSupportSideWeldD)) return false;
            // The bolted beam-to-gusset group is compared the same way: the bolt name ignoring
            // case, and everything else by Equals.
            if (!string.Equals(Other.RightBeamToGussetBolts, RightBeamToGussetBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.RightBeamToGussetGussetHoleType, RightBeamToGussetGussetHoleType)) return false;
            if (!Equals(Other.RightBeamToGussetGussetSlotDirection, RightBeamToGussetGussetSlotDirection)) return false;
            if (!Equals(Other.RightBeamToGussetHoleType, RightBeamToGussetHoleType)) return false;
            if (!Equals(Other.RightBeamToGussetSlotDirection, RightBeamToGussetSlotDirection)) return false;
            if (!Equals(Other.RightBeamToGussetNcols, RightBeamToGussetNcols)) return false;
            if (!Equals(Other.RightBeamToGussetNrows, RightBeamToGussetNrows)) return false;
            if (!Equals(Other.RightBeamToGussetSpaV, RightBeamToGussetSpaV)) return false;
            if (!Equals(Other.RightBeamToGussetSpaH, RightBeamToGussetSpaH)) return false;
            if (!Equals(Other.RightBeamToGussetLeV, RightBeamToGussetLeV)) return false;
            if (!Equals(Other.RightBeamToGussetLeH, RightBeamToGussetLeH)) return false;
            // The front-beam block mirrors the right-beam block above check for check, so the same
            // inputs matter for each beam.
            if (!Equals(Other.FrontBeamToGussetConnectorType, FrontBeamToGussetConnectorType)) return false;
            if (!string.Equals(Other.FrontBeamToGussetDirectlyWeldedWeld, FrontBeamToGussetDirectlyWeldedWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.FrontBeamToGussetDirectlyWeldedWeldD, FrontBeamToGussetDirectlyWeldedWeldD)) return false;
            if (!Equals(Other.FrontBeamToGussetDirectlyWeldedWeldLength, FrontBeamToGussetDirectlyWeldedWeldLength)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleClearance, FrontBeamToGussetAngleClearance)) return false;
            if (!string.Equals(Other.FrontBeamToGussetAngleSection, FrontBeamToGussetAngleSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (!string.Equals(Other.FrontBeamToGussetAngleMaterial, FrontBeamToGussetAngleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleShortLegOnBeam, FrontBeamToGussetAngleShortLegOnBeam)) return false;
            if (!Equals(Other.FrontBeamToGussetIsDoubleAngle, FrontBeamToGussetIsDoubleAngle)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleLocatedAtTop, FrontBeamToGussetAngleLocatedAtTop)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleLength, FrontBeamToGussetAngleLength)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleBeamSideConnectionType, FrontBeamToGussetAngleBeamSideConnectionType)) return false;
            if (!string.Equals(Other.FrontBeamToGussetAngleBeamSideBolts, FrontBeamToGussetAngleBeamSideBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleBeamSideBoltNcols, FrontBeamToGussetAngleBeamSideBoltNcols)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleBeamSideBoltNrows, FrontBeamToGussetAngleBeamSideBoltNrows)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleBeamSideBoltsSpaH, FrontBeamToGussetAngleBeamSideBoltsSpaH)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleBeamSideBoltsSpaV, FrontBeamToGussetAngleBeamSideBoltsSpaV)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleBeamSideBoltsAngleLeV, FrontBeamToGussetAngleBeamSideBoltsAngleLeV)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleBeamSideBoltsAngleLeH, FrontBeamToGussetAngleBeamSideBoltsAngleLeH)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType, FrontBeamToGussetAngleBeamSideBoltsMemberHoleType)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection, FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType, FrontBeamToGussetAngleBeamSideBoltsAngleHoleType)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection, FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection)) return false;
            if (!string.Equals(Other.FrontBeamToGussetAngleBeamSideWeld, FrontBeamToGussetAngleBeamSideWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleBeamSideWeldD, FrontBeamToGussetAngleBeamSideWeldD)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleSupportSideConnectionType, FrontBeamToGussetAngleSupportSideConnectionType)) return false;
            if (!string.Equals(Other.FrontBeamToGussetAngleSupportSideBolts, FrontBeamToGussetAngleSupportSideBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleSupportSideBoltNcols, FrontBeamToGussetAngleSupportSideBoltNcols)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleSupportSideBoltNrows, FrontBeamToGussetAngleSupportSideBoltNrows)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleSupportSideBoltsSpaH, FrontBeamToGussetAngleSupportSideBoltsSpaH)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleSupportSideBoltsSpaV, FrontBeamToGussetAngleSupportSideBoltsSpaV)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleSupportSideBoltsAngleLeV, FrontBeamToGussetAngleSupportSideBoltsAngleLeV)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleSupportSideBoltsAngleLeH, FrontBeamToGussetAngleSupportSideBoltsAngleLeH)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType, FrontBeamToGussetAngleSupportSideBoltsMemberHoleType)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection, FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType, FrontBeamToGussetAngleSupportSideBoltsAngleHoleType)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection, FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection)) return false;
            if (!string.Equals(Other.FrontBeamToGussetAngleSupportSideWeld, FrontBeamToGussetAngleSupportSideWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.FrontBeamToGussetAngleSupportSideWeldD, FrontBeamToGussetAngleSupportSideWeldD)) return false;
            if (!string.Equals(Other.FrontBeamToGussetBolts, FrontBeamToGussetBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.FrontBeamToGussetGussetHoleType, FrontBeamToGussetGussetHoleType)) return false;
            if (!Equals(Other.FrontBeamToGussetGussetSlotDirection, FrontBeamToGussetGussetSlotDirection)) return false;
            if (!Equals(Other.FrontBeamToGussetHoleType, FrontBeamToGussetHoleType)) return false;
            if (!Equals(Other.FrontBeamToGussetSlotDirection, FrontBeamToGussetSlotDirection)) return false;
            if (!Equals(Other.FrontBeamToGussetNcols, FrontBeamToGussetNcols)) return false;
            if (!Equals(Other.FrontBeamToGussetNrows, FrontBeamToGussetNrows)) return false;
            if (!Equals(Other.FrontBeamToGussetSpaV, FrontBeamToGussetSpaV)) return false;
            if (!Equals(Other.FrontBeamToGussetSpaH, FrontBeamToGussetSpaH)) return false;
            if (!Equals(Other.FrontBeamToGussetLeV, FrontBeamToGussetLeV)) return false;
            if (!Equals(Other.FrontBeamToGussetLeH, FrontBeamToGussetLeH)) return false;
            // The brace bolt group closes the list. A property added to the class but left out of
            // these checks will not stop two connections from comparing equal.
            if (!string.Equals(Other.FrontRightBraceBolts, FrontRightBraceBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Equals(Other.FrontRightBraceGussetHoleType, FrontRightBraceGussetHoleType)) return false;
            if (!Equals(Other.FrontRightBraceGussetSlotDirection, FrontRightBraceGussetSlotDirection)) return false;
            if (!Equals(Other.FrontRightBraceHoleType, FrontRightBraceHoleType)) return false;
            if (!Equals(Other.FrontRightBraceSlotDirection, FrontRightBraceSlotDirection)) return false;
            if (!Equals(Other.FrontRightBraceNcols, FrontRightBraceNcols)) return false;
            if (!Equals(Other.FrontRightBraceNrows, FrontRightBraceNrows)) return false;
            if (!Equals(Other.FrontRightBraceSpaV, FrontRightBraceSpaV)) return false;
            if (!Equals(Other.FrontRightBraceSpaH, FrontRightBraceSpaH)) return false;
            if (!Equals(Other.FrontRightBraceLeV, FrontRightBraceLeV)) return false;
            if (!Equals(Other.FrontRightBraceLeH, FrontRightBraceLeH)) return false;
            // Reached only when every compared property matched. Loads plays no part in the
            // result.
            return true;
        }

        /// <summary>
        /// The design parameters may be absent; the joint must be an HCBBGussetJoint, and every stored
        /// name must stand in the database.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The as cast leaves joint null for any other Joint type, and the first joint
            // assignment below then throws a NullReferenceException. Nothing in this method
            // catches it.
            HCBBGussetJoint joint = Joint as HCBBGussetJoint;
            // DesignParameters may be null or of another type. Either way the cast gives null, and
            // only the four design flags are skipped.
            DesignParametersAISC parameters = DesignParameters as DesignParametersAISC;
            // Only these four values go to the parameters. Every other property goes to the joint
            // without condition.
            if (parameters != null)
            {
                parameters.DesignCode = DesignCode;
                parameters.IsCorrosionExposed = IsCorrosionExposed;
                parameters.HoleDeformation = HoleDeformation;
                parameters.ShearedEdges = ShearedEdges;
            }
            // Joint members are filled in declaration order with no checks between steps. If any
            // step throws partway, the members set before it keep their new values and the later
            // ones keep their old.
            joint.HasRightBeam = HasRightBeam;
            joint.HasFrontBeam = HasFrontBeam;
            joint.HorizontalMembersTopAligned = HorizontalMembersTopAligned;
            joint.VerticalOffset = VerticalOffset.ToDouble();
            // Names become objects through the mDatabase collections, keyed by the stored string
            // as it stands. mDatabase must therefore be ready before this method runs.
            joint.ColumnSection = mDatabase.Sections[ColumnSection];
            joint.ColumnMaterial = mDatabase.Materials[ColumnMaterial];
            joint.ColumnOrientation = ColumnOrientation;
            // The right beam's members are set whatever HasRightBeam holds, and the flag assigned
            // above travels alongside them.
            joint.RightBeamSection = mDatabase.Sections[RightBeamSection];
            joint.RightBeamMaterial = mDatabase.Materials[RightBeamMaterial];
            joint.RightBeamSetback = RightBeamSetback.ToDouble();
            joint.RightBeamHorizontalEccentricity = RightBeamHorizontalEccentricity.ToDouble();
            joint.FrontBeamSection = mDatabase.Sections[FrontBeamSection];
            joint.FrontBeamMaterial = mDatabase.Materials[FrontBeamMaterial];
            joint.FrontBeamSetback = FrontBeamSetback.ToDouble();
            joint.FrontBeamHorizontalEccentricity = FrontBeamHorizontalEccentricity.ToDouble();
            // The brace section and material follow the same lookup path as the column's and
            // beams'.
            joint.FrontRightBraceSection = mDatabase.Sections[FrontRightBraceSection];
            joint.FrontRightBraceMaterial = mDatabase.Materials[FrontRightBraceMaterial];
            // The skew angle goes across as it is, since it is already a double.
            joint.FrontRightBraceSkewAngle = FrontRightBraceSkewAngle;
            joint.FrontRightBraceSetback = FrontRightBraceSetback.ToDouble();
            joint.FrontRightBraceLongLegOnGusset = FrontRightBraceLongLegOnGusset;
            joint.FrontRightBraceTopConnected = FrontRightBraceTopConnected;
            joint.FrontRightBraceBraceInvert = FrontRightBraceBraceInvert;
            // The X and Z working-point quantities are converted separately.
            joint.FrontRightBraceWorkingPointX = FrontRightBraceWorkingPointX.ToDouble();
            joint.FrontRightBraceWorkingPointZ = FrontRightBraceWorkingPointZ.ToDouble();
            joint.FrontRightGussetThickness = FrontRightGussetThickness.ToDouble();
            joint.FrontRightGussetMaterial = mDatabase.Materials[FrontRightGussetMaterial];
            joint.FrontRightGussetColumnClearance = FrontRightGussetColumnClearance.ToDouble();
            joint.FrontRightGussetFlangeSideOffset = FrontRightGussetFlangeSideOffset.ToDouble();
            joint.FrontRightGussetBeamClearance = FrontRightGussetBeamClearance.ToDouble();
            joint.FrontRightGussetSingleBeamGussetBeamSideLength = FrontRightGussetSingleBeamGussetBeamSideLength.ToDouble();
            joint.FrontRightGussetSingleBeamGussetColumnSideLength = FrontRightGussetSingleBeamGussetColumnSideLength.ToDouble();
            joint.FrontRightGussetL1 = FrontRightGussetL1.ToDouble();
            joint.FrontRightGussetL2 = FrontRightGussetL2.ToDouble();
            joint.FrontRightGussetFlangeSideDistanceToConnector = FrontRightGussetFlangeSideDistanceToConnector.ToDouble();
            joint.FrontRightGussetWebSideDistanceToConnector = FrontRightGussetWebSideDistanceToConnector.ToDouble();
            // The diagonal-cut flags are sent together with both cut distances, whatever the flags
            // hold.
            joint.FrontRightGussetConsiderDiagonalCutOnBraceSide = FrontRightGussetConsiderDiagonalCutOnBraceSide;
            joint.FrontRightGussetConsiderDiagonalCutOnColumnSide = FrontRightGussetConsiderDiagonalCutOnColumnSide;
            joint.FrontRightGussetDiagonalCutEdgeDistanceToBolts = FrontRightGussetDiagonalCutEdgeDistanceToBolts.ToDouble();
            joint.FrontRightGussetDistanceFromGussetInsideCutToBraceConnector = FrontRightGussetDistanceFromGussetInsideCutToBraceConnector.ToDouble();
            // Both connector styles are sent. The weld-based and the angle-based members are all
            // set, whatever RightBeamToGussetConnectorType holds.
            joint.RightBeamToGussetConnectorType = RightBeamToGussetConnectorType;
            // Weld names are resolved in mDatabase.Welds. The D value beside each weld is an int
            // and goes across unchanged.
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
            // Bolt names go through mDatabase.Bolts. Counts, hole types and slot directions are
            // copied as values.
            joint.RightBeamToGussetAngleBeamSideBolts = mDatabase.Bolts[RightBeamToGussetAngleBeamSideBolts];
            joint.RightBeamToGussetAngleBeamSideBoltNcols = RightBeamToGussetAngleBeamSideBoltNcols;
            joint.RightBeamToGussetAngleBeamSideBoltNrows = RightBeamToGussetAngleBeamSideBoltNrows;
            joint.RightBeamToGussetAngleBeamSideBoltsSpaH = RightBeamToGussetAngleBeamSideBoltsSpaH.ToDouble();
            joint.RightBeamToGussetAngleBeamSideBoltsSpaV = RightBeamToGussetAngleBeamSideBoltsSpaV.ToDouble();
            joint.RightBeamToGussetAngleBeamSideBoltsAngleLeV = RightBeamToGussetAngleBeamSideBoltsAngleLeV.ToDouble();
            joint.RightBeamToGussetAngleBeamSideBoltsAngleLeH = RightBeamToGussetAngleBeamSideBoltsAngleLeH.ToDouble();
            joint.RightBeamToGussetAngleBeamSideBoltsMemberHoleType = RightBeamToGussetAngleBeamSideBoltsMemberHoleType;
            joint.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection = RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection;
            joint.RightBeamToGussetAngleBeamSideBoltsAngleHoleType = RightBeamToGussetAngleBeamSideBoltsAngleHoleType;
            joint.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection = RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection;
            joint.RightBeamToGussetAngleBeamSideWeld = mDatabase.Welds[RightBeamToGussetAngleBeamSideWeld];
            joint.RightBeamToGussetAngleBeamSideWeldD = RightBeamToGussetAngleBeamSideWeldD;
            // Support-side lines match the beam-side lines above, member for member.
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
            // This is the bolted beam-to-gusset group for the right beam. Its bolt name is
            // resolved, and the counts and quantities are copied or converted.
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
            // The front beam's connector members are assigned with the same lookups and
            // conversions as the right beam's.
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
            // The brace bolt group is last. Its bolt name is resolved like the others, and its
            // counts and spacings go across as values and doubles.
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

        /// <summary>
        /// A null section, material, bolt or weld on the joint leaves the stored name as it is.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // DesignParameters is never read here, so DesignCode and the three flags after it keep
            // their values. The joint cast behaves as it does in AssingData: any other Joint type
            // leaves joint null, and the next line throws.
            HCBBGussetJoint joint = Joint as HCBBGussetJoint;
            // Each bool, int and enum is overwritten from the joint without condition.
            HasRightBeam = joint.HasRightBeam;
            HasFrontBeam = joint.HasFrontBeam;
            HorizontalMembersTopAligned = joint.HorizontalMembersTopAligned;
            // Quantity.FromSample builds a Quantity from the joint's double and passes the
            // property's current value as the sample. The property's earlier value therefore takes
            // part in building the new one.
            VerticalOffset = Quantity.FromSample(joint.VerticalOffset, VerticalOffset);
            // A section, material, bolt or weld reference is read only through its Name, and only
            // when it is not null. A joint member left null does not clear the stored name, which
            // keeps its previous string.
            if (joint.ColumnSection != null) ColumnSection = joint.ColumnSection.Name;
            if (joint.ColumnMaterial != null) ColumnMaterial = joint.ColumnMaterial.Name;
            // ColumnOrientation is read back with no null guard, the same way AssingData sent it.
            ColumnOrientation = joint.ColumnOrientation;
            // The beam names follow the same null-guarded pattern as the column's, so an absent
            // beam object on the joint keeps the name already held here.
            if (joint.RightBeamSection != null) RightBeamSection = joint.RightBeamSection.Name;
            if (joint.RightBeamMaterial != null) RightBeamMaterial = joint.RightBeamMaterial.Name;
            RightBeamSetback = Quantity.FromSample(joint.RightBeamSetback, RightBeamSetback);
            RightBeamHorizontalEccentricity = Quantity.FromSample(joint.RightBeamHorizontalEccentricity, RightBeamHorizontalEccentricity);
            if (joint.FrontBeamSection != null) FrontBeamSection = joint.FrontBeamSection.Name;
            if (joint.FrontBeamMaterial != null) FrontBeamMaterial = joint.FrontBeamMaterial.Name;
            FrontBeamSetback = Quantity.FromSample(joint.FrontBeamSetback, FrontBeamSetback);
            FrontBeamHorizontalEccentricity = Quantity.FromSample(joint.FrontBeamHorizontalEccentricity, FrontBeamHorizontalEccentricity);
            if (joint.FrontRightBraceSection != null) FrontRightBraceSection = joint.FrontRightBraceSection.Name;
            if (joint.FrontRightBraceMaterial != null) FrontRightBraceMaterial = joint.FrontRightBraceMaterial.Name;
            // The skew angle comes back as the joint's double, with no FromSample step.
            FrontRightBraceSkewAngle = joint.FrontRightBraceSkewAngle;
            FrontRightBraceSetback = Quantity.FromSample(joint.FrontRightBraceSetback, FrontRightBraceSetback);
            FrontRightBraceLongLegOnGusset = joint.FrontRightBraceLongLegOnGusset;
            FrontRightBraceTopConnected = joint.FrontRightBraceTopConnected;
            FrontRightBraceBraceInvert = joint.FrontRightBraceBraceInvert;
            FrontRightBraceWorkingPointX = Quantity.FromSample(joint.FrontRightBraceWorkingPointX, FrontRightBraceWorkingPointX);
            FrontRightBraceWorkingPointZ = Quantity.FromSample(joint.FrontRightBraceWorkingPointZ, FrontRightBraceWorkingPointZ);
            FrontRightGussetThickness = Quantity.FromSample(joint.FrontRightGussetThickness, FrontRightGussetThickness);
            // The gusset material is the only gusset input read through a Name. The rest are
            // rebuilt quantities or copied flags.
            if (joint.FrontRightGussetMaterial != null) FrontRightGussetMaterial = joint.FrontRightGussetMaterial.Name;
            FrontRightGussetColumnClearance = Quantity.FromSample(joint.FrontRightGussetColumnClearance, FrontRightGussetColumnClearance);
            FrontRightGussetFlangeSideOffset = Quantity.FromSample(joint.FrontRightGussetFlangeSideOffset, FrontRightGussetFlangeSideOffset);
            FrontRightGussetBeamClearance = Quantity.FromSample(joint.FrontRightGussetBeamClearance, FrontRightGussetBeamClearance);
            FrontRightGussetSingleBeamGussetBeamSideLength = Quantity.FromSample(joint.FrontRightGussetSingleBeamGussetBeamSideLength, FrontRightGussetSingleBeamGussetBeamSideLength);
            FrontRightGussetSingleBeamGussetColumnSideLength = Quantity.FromSample(joint.FrontRightGussetSingleBeamGussetColumnSideLength, FrontRightGussetSingleBeamGussetColumnSideLength);
            FrontRightGussetL1 = Quantity.FromSample(joint.FrontRightGussetL1, FrontRightGussetL1);
            FrontRightGussetL2 = Quantity.FromSample(joint.FrontRightGussetL2, FrontRightGussetL2);
            FrontRightGussetFlangeSideDistanceToConnector = Quantity.FromSample(joint.FrontRightGussetFlangeSideDistanceToConnector, FrontRightGussetFlangeSideDistanceToConnector);
            FrontRightGussetWebSideDistanceToConnector = Quantity.FromSample(joint.FrontRightGussetWebSideDistanceToConnector, FrontRightGussetWebSideDistanceToConnector);
            FrontRightGussetConsiderDiagonalCutOnBraceSide = joint.FrontRightGussetConsiderDiagonalCutOnBraceSide;
            FrontRightGussetConsiderDiagonalCutOnColumnSide = joint.FrontRightGussetConsiderDiagonalCutOnColumnSide;
            FrontRightGussetDiagonalCutEdgeDistanceToBolts = Quantity.FromSample(joint.FrontRightGussetDiagonalCutEdgeDistanceToBolts, FrontRightGussetDiagonalCutEdgeDistanceToBolts);
            FrontRightGussetDistanceFromGussetInsideCutToBraceConnector = Quantity.FromSample(joint.FrontRightGussetDistanceFromGussetInsideCutToBraceConnector, FrontRightGussetDistanceFromGussetInsideCutToBraceConnector);
            // Right-beam connector inputs come back for both styles, matching what AssingData
            // sent.
            RightBeamToGussetConnectorType = joint.RightBeamToGussetConnectorType;
            // The DirectlyWeldedWeld name is read with the same null guard as the other
            // references, while its D value is copied unguarded.
            if (joint.RightBeamToGussetDirectlyWeldedWeld != null) RightBeamToGussetDirectlyWeldedWeld = joint.RightBeamToGussetDirectlyWeldedWeld.Name;
            RightBeamToGussetDirectlyWeldedWeldD = joint.RightBeamToGussetDirectlyWeldedWeldD;
            RightBeamToGussetDirectlyWeldedWeldLength = Quantity.FromSample(joint.RightBeamToGussetDirectlyWeldedWeldLength, RightBeamToGussetDirectlyWeldedWeldLength);
            RightBeamToGussetAngleClearance = Quantity.FromSample(joint.RightBeamToGussetAngleClearance, RightBeamToGussetAngleClearance);
            if (joint.RightBeamToGussetAngleSection != null) RightBeamToGussetAngleSection = joint.RightBeamToGussetAngleSection.Name;
            if (joint.RightBeamToGussetAngleMaterial != null) RightBeamToGussetAngleMaterial = joint.RightBeamToGussetAngleMaterial.Name;
            RightBeamToGussetAngleShortLegOnBeam = joint.RightBeamToGussetAngleShortLegOnBeam;
            RightBeamToGussetIsDoubleAngle = joint.RightBeamToGussetIsDoubleAngle;
            RightBeamToGussetAngleLocatedAtTop = joint.RightBeamToGussetAngleLocatedAtTop;
            RightBeamToGussetAngleLength = Quantity.FromSample(joint.RightBeamToGussetAngleLength, RightBeamToGussetAngleLength);
            RightBeamToGussetAngleBeamSideConnectionType = joint.RightBeamToGussetAngleBeamSideConnectionType;
            // Each angle side's bolt and weld names are guarded separately, so one side may keep
            // an old name while the other side takes a new one.
            if (joint.RightBeamToGussetAngleBeamSideBolts != null) RightBeamToGussetAngleBeamSideBolts = joint.RightBeamToGussetAngleBeamSideBolts.Name;
            RightBeamToGussetAngleBeamSideBoltNcols = joint.RightBeamToGussetAngleBeamSideBoltNcols;
            RightBeamToGussetAngleBeamSideBoltNrows = joint.RightBeamToGussetAngleBeamSideBoltNrows;
            RightBeamToGussetAngleBeamSideBoltsSpaH = Quantity.FromSample(joint.RightBeamToGussetAngleBeamSideBoltsSpaH, RightBeamToGussetAngleBeamSideBoltsSpaH);
            RightBeamToGussetAngleBeamSideBoltsSpaV = Quantity.FromSample(joint.RightBeamToGussetAngleBeamSideBoltsSpaV, RightBeamToGussetAngleBeamSideBoltsSpaV);
            RightBeamToGussetAngleBeamSideBoltsAngleLeV = Quantity.FromSample(joint.RightBeamToGussetAngleBeamSideBoltsAngleLeV, RightBeamToGussetAngleBeamSideBoltsAngleLeV);
            RightBeamToGussetAngleBeamSideBoltsAngleLeH = Quantity.FromSample(joint.RightBeamToGussetAngleBeamSideBoltsAngleLeH, RightBeamToGussetAngleBeamSideBoltsAngleLeH);
            RightBeamToGussetAngleBeamSideBoltsMemberHoleType = joint.RightBeamToGussetAngleBeamSideBoltsMemberHoleType;
            RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection = joint.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection;
            RightBeamToGussetAngleBeamSideBoltsAngleHoleType = joint.RightBeamToGussetAngleBeamSideBoltsAngleHoleType;
            RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection = joint.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection;
            if (joint.RightBeamToGussetAngleBeamSideWeld != null) RightBeamToGussetAngleBeamSideWeld = joint.RightBeamToGussetAngleBeamSideWeld.Name;
            RightBeamToGussetAngleBeamSideWeldD = joint.RightBeamToGussetAngleBeamSideWeldD;
            RightBeamToGussetAngleSupportSideConnectionType = joint.RightBeamToGussetAngleSupportSideConnectionType;
            if (joint.RightBeamToGussetAngleSupportSideBolts != null) RightBeamToGussetAngleSupportSideBolts = joint.RightBeamToGussetAngleSupportSideBolts.Name;
            RightBeamToGussetAngleSupportSideBoltNcols = joint.RightBeamToGussetAngleSupportSideBoltNcols;
            RightBeamToGussetAngleSupportSideBoltNrows = joint.RightBeamToGussetAngleSupportSideBoltNrows;
            RightBeamToGussetAngleSupportSideBoltsSpaH = Quantity.FromSample(joint.RightBeamToGussetAngleSupportSideBoltsSpaH, RightBeamToGussetAngleSupportSideBoltsSpaH);
            RightBeamToGussetAngleSupportSideBoltsSpaV = Quantity.FromSample(joint.RightBeamToGussetAngleSupportSideBoltsSpaV, RightBeamToGussetAngleSupportSideBoltsSpaV);
            RightBeamToGussetAngleSupportSideBoltsAngleLeV = Quantity.FromSample(joint.RightBeamToGussetAngleSupportSideBoltsAngleLeV, RightBeamToGussetAngleSupportSideBoltsAngleLeV);
            RightBeamToGussetAngleSupportSideBoltsAngleLeH = Quantity.FromSample(joint.RightBeamToGussetAngleSupportSideBoltsAngleLeH, RightBeamToGussetAngleSupportSideBoltsAngleLeH);
            RightBeamToGussetAngleSupportSideBoltsMemberHoleType = joint.RightBeamToGussetAngleSupportSideBoltsMemberHoleType;
            RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection = joint.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection;
            RightBeamToGussetAngleSupportSideBoltsAngleHoleType = joint.RightBeamToGussetAngleSupportSideBoltsAngleHoleType;
            RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection = joint.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection;
            if (joint.RightBeamToGussetAngleSupportSideWeld != null) RightBeamToGussetAngleSupportSideWeld = joint.RightBeamToGussetAngleSupportSideWeld.Name;
            RightBeamToGussetAngleSupportSideWeldD = joint.RightBeamToGussetAngleSupportSideWeldD;
            // The bolted group's fields return in the order AssingData wrote them.
            if (joint.RightBeamToGussetBolts != null) RightBeamToGussetBolts = joint.RightBeamToGussetBolts.Name;
            RightBeamToGussetGussetHoleType = joint.RightBeamToGussetGussetHoleType;
            RightBeamToGussetGussetSlotDirection = joint.RightBeamToGussetGussetSlotDirection;
            RightBeamToGussetHoleType = joint.RightBeamToGussetHoleType;
            RightBeamToGussetSlotDirection = joint.RightBeamToGussetSlotDirection;
            RightBeamToGussetNcols = joint.RightBeamToGussetNcols;
            RightBeamToGussetNrows = joint.RightBeamToGussetNrows;
            RightBeamToGussetSpaV = Quantity.FromSample(joint.RightBeamToGussetSpaV, RightBeamToGussetSpaV);
            RightBeamToGussetSpaH = Quantity.FromSample(joint.RightBeamToGussetSpaH, RightBeamToGussetSpaH);
            RightBeamToGussetLeV = Quantity.FromSample(joint.RightBeamToGussetLeV, RightBeamToGussetLeV);
            RightBeamToGussetLeH = Quantity.FromSample(joint.RightBeamToGussetLeH, RightBeamToGussetLeH);
            // Front-beam connector inputs are read back exactly as the right beam's are.
            FrontBeamToGussetConnectorType = joint.FrontBeamToGussetConnectorType;
            if (joint.FrontBeamToGussetDirectlyWeldedWeld != null) FrontBeamToGussetDirectlyWeldedWeld = joint.FrontBeamToGussetDirectlyWeldedWeld.Name;
            FrontBeamToGussetDirectlyWeldedWeldD = joint.FrontBeamToGussetDirectlyWeldedWeldD;
            FrontBeamToGussetDirectlyWeldedWeldLength = Quantity.FromSample(joint.FrontBeamToGussetDirectlyWeldedWeldLength, FrontBeamToGussetDirectlyWeldedWeldLength);
            FrontBeamToGussetAngleClearance = Quantity.FromSample(joint.FrontBeamToGussetAngleClearance, FrontBeamToGussetAngleClearance);
            if (joint.FrontBeamToGussetAngleSection != null) FrontBeamToGussetAngleSection = joint.FrontBeamToGussetAngleSection.Name;
            if (joint.FrontBeamToGussetAngleMaterial != null) FrontBeamToGussetAngleMaterial = joint.FrontBeamToGussetAngleMaterial.Name;
            FrontBeamToGussetAngleShortLegOnBeam = joint.FrontBeamToGussetAngleShortLegOnBeam;
            FrontBeamToGussetIsDoubleAngle = joint.FrontBeamToGussetIsDoubleAngle;
            FrontBeamToGussetAngleLocatedAtTop = joint.FrontBeamToGussetAngleLocatedAtTop;
            FrontBeamToGussetAngleLength = Quantity.FromSample(joint.FrontBeamToGussetAngleLength, FrontBeamToGussetAngleLength);
            FrontBeamToGussetAngleBeamSideConnectionType = joint.FrontBeamToGussetAngleBeamSideConnectionType;
            if (joint.FrontBeamToGussetAngleBeamSideBolts != null) FrontBeamToGussetAngleBeamSideBolts = joint.FrontBeamToGussetAngleBeamSideBolts.Name;
            FrontBeamToGussetAngleBeamSideBoltNcols = joint.FrontBeamToGussetAngleBeamSideBoltNcols;
            FrontBeamToGussetAngleBeamSideBoltNrows = joint.FrontBeamToGussetAngleBeamSideBoltNrows;
            FrontBeamToGussetAngleBeamSideBoltsSpaH = Quantity.FromSample(joint.FrontBeamToGussetAngleBeamSideBoltsSpaH, FrontBeamToGussetAngleBeamSideBoltsSpaH);
            FrontBeamToGussetAngleBeamSideBoltsSpaV = Quantity.FromSample(joint.FrontBeamToGussetAngleBeamSideBoltsSpaV, FrontBeamToGussetAngleBeamSideBoltsSpaV);
            FrontBeamToGussetAngleBeamSideBoltsAngleLeV = Quantity.FromSample(joint.FrontBeamToGussetAngleBeamSideBoltsAngleLeV, FrontBeamToGussetAngleBeamSideBoltsAngleLeV);
            FrontBeamToGussetAngleBeamSideBoltsAngleLeH = Quantity.FromSample(joint.FrontBeamToGussetAngleBeamSideBoltsAngleLeH, FrontBeamToGussetAngleBeamSideBoltsAngleLeH);
            FrontBeamToGussetAngleBeamSideBoltsMemberHoleType = joint.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType;
            FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection = joint.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection;
            FrontBeamToGussetAngleBeamSideBoltsAngleHoleType = joint.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType;
            FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection = joint.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection;
            if (joint.FrontBeamToGussetAngleBeamSideWeld != null) FrontBeamToGussetAngleBeamSideWeld = joint.FrontBeamToGussetAngleBeamSideWeld.Name;
            FrontBeamToGussetAngleBeamSideWeldD = joint.FrontBeamToGussetAngleBeamSideWeldD;
            FrontBeamToGussetAngleSupportSideConnectionType = joint.FrontBeamToGussetAngleSupportSideConnectionType;
            if (joint.FrontBeamToGussetAngleSupportSideBolts != null) FrontBeamToGussetAngleSupportSideBolts = joint.FrontBeamToGussetAngleSupportSideBolts.Name;
            FrontBeamToGussetAngleSupportSideBoltNcols = joint.FrontBeamToGussetAngleSupportSideBoltNcols;
            FrontBeamToGussetAngleSupportSideBoltNrows = joint.FrontBeamToGussetAngleSupportSideBoltNrows;
            FrontBeamToGussetAngleSupportSideBoltsSpaH = Quantity.FromSample(joint.FrontBeamToGussetAngleSupportSideBoltsSpaH, FrontBeamToGussetAngleSupportSideBoltsSpaH);
            FrontBeamToGussetAngleSupportSideBoltsSpaV = Quantity.FromSample(joint.FrontBeamToGussetAngleSupportSideBoltsSpaV, FrontBeamToGussetAngleSupportSideBoltsSpaV);
            FrontBeamToGussetAngleSupportSideBoltsAngleLeV = Quantity.FromSample(joint.FrontBeamToGussetAngleSupportSideBoltsAngleLeV, FrontBeamToGussetAngleSupportSideBoltsAngleLeV);
            FrontBeamToGussetAngleSupportSideBoltsAngleLeH = Quantity.FromSample(joint.FrontBeamToGussetAngleSupportSideBoltsAngleLeH, FrontBeamToGussetAngleSupportSideBoltsAngleLeH);
            FrontBeamToGussetAngleSupportSideBoltsMemberHoleType = joint.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType;
            FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection = joint.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection;
            FrontBeamToGussetAngleSupportSideBoltsAngleHoleType = joint.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType;
            FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection = joint.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection;
            if (joint.FrontBeamToGussetAngleSupportSideWeld != null) FrontBeamToGussetAngleSupportSideWeld = joint.FrontBeamToGussetAngleSupportSideWeld.Name;
            FrontBeamToGussetAngleSupportSideWeldD = joint.FrontBeamToGussetAngleSupportSideWeldD;
            if (joint.FrontBeamToGussetBolts != null) FrontBeamToGussetBolts = joint.FrontBeamToGussetBolts.Name;
            FrontBeamToGussetGussetHoleType = joint.FrontBeamToGussetGussetHoleType;
            FrontBeamToGussetGussetSlotDirection = joint.FrontBeamToGussetGussetSlotDirection;
            FrontBeamToGussetHoleType = joint.FrontBeamToGussetHoleType;
            FrontBeamToGussetSlotDirection = joint.FrontBeamToGussetSlotDirection;
            FrontBeamToGussetNcols = joint.FrontBeamToGussetNcols;
            FrontBeamToGussetNrows = joint.FrontBeamToGussetNrows;
            FrontBeamToGussetSpaV = Quantity.FromSample(joint.FrontBeamToGussetSpaV, FrontBeamToGussetSpaV);
            FrontBeamToGussetSpaH = Quantity.FromSample(joint.FrontBeamToGussetSpaH, FrontBeamToGussetSpaH);
            FrontBeamToGussetLeV = Quantity.FromSample(joint.FrontBeamToGussetLeV, FrontBeamToGussetLeV);
            FrontBeamToGussetLeH = Quantity.FromSample(joint.FrontBeamToGussetLeH, FrontBeamToGussetLeH);
            // The brace bolt group closes the read. With it, every property AssingData sends to
            // the joint has a matching read here.
            if (joint.FrontRightBraceBolts != null) FrontRightBraceBolts = joint.FrontRightBraceBolts.Name;
            FrontRightBraceGussetHoleType = joint.FrontRightBraceGussetHoleType;
            FrontRightBraceGussetSlotDirection = joint.FrontRightBraceGussetSlotDirection;
            FrontRightBraceHoleType = joint.FrontRightBraceHoleType;
            FrontRightBraceSlotDirection = joint.FrontRightBraceSlotDirection;
            FrontRightBraceNcols = joint.FrontRightBraceNcols;
            FrontRightBraceNrows = joint.FrontRightBraceNrows;
            FrontRightBraceSpaV = Quantity.FromSample(joint.FrontRightBraceSpaV, FrontRightBraceSpaV);
            FrontRightBraceSpaH = Quantity.FromSample(joint.FrontRightBraceSpaH, FrontRightBraceSpaH);
            FrontRightBraceLeV = Quantity.FromSample(joint.FrontRightBraceLeV, FrontRightBraceLeV);
            // After this last line every Quantity property has been rebuilt from the joint, so any
            // joint value changed since AssingData now shows on this object.
            FrontRightBraceLeH = Quantity.FromSample(joint.FrontRightBraceLeH, FrontRightBraceLeH);
        }
    }
}
