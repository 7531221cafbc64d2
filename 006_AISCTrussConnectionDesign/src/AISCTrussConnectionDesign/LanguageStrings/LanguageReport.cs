/*
 * Supplies the report text for this design. It holds string key names as constants and Description
 * extension methods that turn enum values from SteelFrameConnectionElements into display strings.
 * It also holds a BranchPosition lookup by integer and read-only properties that each return one
 * AISCTrussStrings member. Nothing is cached or stored, so every property get and method call
 * reads the AISCTrussStrings member again. Each switch returns an empty string for a value it does
 * not list, so an unknown enum member or position raises no exception.
 */
namespace AISCTrussConnectionDesign.LanguageStrings
{
    using SteelFrameConnectionElements;

    public static class LanguageReport
    {
        /// <summary>
        /// These constants hold key names as text, not the text itself. ChordID and BranchID spell
        /// the same keys that the Chord and Branch properties below read from AISCTrussStrings, so
        /// a constant and its property must be changed together to stay matched.
        /// </summary>
        public const string DescriptionTitleID = "REPORT_SER_0000000A";
        public const string LoadTypeTitleID = "REPORT_SER_0000000B";

        /// <summary>
        /// One ID for the chord and one per branch, numbered 1 to 6, alongside a separate BranchID
        /// for the generic branch heading.
        /// </summary>
        public const string ChordID = "REPORT_SER_0000000C";
        public const string Branch1ID = "REPORT_SER_0000000D";
        public const string Branch2ID = "REPORT_SER_0000000E";
        public const string Branch3ID = "REPORT_SER_0000000F";
        public const string Branch4ID = "REPORT_SER_00000010";
        public const string Branch5ID = "REPORT_SER_00000011";
        public const string Branch6ID = "REPORT_SER_00000012";
        public const string JointLoadID = "REPORT_CAR_00000001";
        public const string BranchID = "REPORT_SER_00000015";
         
        /// <summary>
        /// As an extension method this is called as code.Description() on an AISCDesignCode value.
        /// Only the ASD and LRFD members have text; anything else gives an empty string.
        /// </summary>
        public static string Description(this AISCDesignCode p)
        {
            switch (p)
            {
                case AISCDesignCode.AISC_16_ASD: return AISCTrussStrings.DROPDOWN_SER_00000005;
                case AISCDesignCode.AISC_16_LRFD: return AISCTrussStrings.DROPDOWN_SER_00000006;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Only the Count and Adjacent members are mapped; any other AdjacentBranchConfiguration
        /// value gives an empty string.
        /// </summary>
        public static string Description(this AdjacentBranchConfiguration p)
        {
            switch (p)
            {
                case AdjacentBranchConfiguration.Count: return AISCTrussStrings.DROPDOWN_SER_00000007;
                case AdjacentBranchConfiguration.Adjacent: return AISCTrussStrings.DROPDOWN_SER_00000008;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Each of the three plate choices, None, ExternalPlate and InternalPlate, has its own
        /// string, so a report can print None as text rather than leave the field blank.
        /// </summary>
        public static string Description(this TrussReinforcingPlateType p)
        {
            switch (p)
            {
                case TrussReinforcingPlateType.None: return AISCTrussStrings.DROPDOWN_SER_0000000A;
                case TrussReinforcingPlateType.ExternalPlate: return AISCTrussStrings.DROPDOWN_SER_0000000B;
                case TrussReinforcingPlateType.InternalPlate: return AISCTrussStrings.DROPDOWN_SER_0000000C;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Each weld type reads its own key. FullBevel maps to DROPDOWN_SER_0000000F and
        /// PartialPenetration to DROPDOWN_SER_0000000E, so the pairing is by member, not by
        /// position in the list.
        /// </summary>
        public static string Description(this TrussWeldType p)
        {
            switch (p)
            {
                case TrussWeldType.Fillet: return AISCTrussStrings.DROPDOWN_SER_0000000D;
                case TrussWeldType.FullBevel: return AISCTrussStrings.DROPDOWN_SER_0000000F;
                case TrussWeldType.PartialPenetration: return AISCTrussStrings.DROPDOWN_SER_0000000E;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Maps the two placement orders, interface A first or interface B first, to their strings;
        /// other values give an empty string.
        /// </summary>
        public static string Description(this TrussBranchPlacementOrder p)
        {
            switch (p)
            {
                case TrussBranchPlacementOrder.InterfaceLocationA_FirstPlaced: return AISCTrussStrings.DROPDOWN_SER_00000013;
                case TrussBranchPlacementOrder.InterfaceLocationB_FirstPlaced: return AISCTrussStrings.DROPDOWN_SER_00000014;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Looks up a label by a bare integer position, not by an enum, so only the listed values
        /// 0, 1, 2 and 39 to 69 produce text. Values from 3 to 38, above 69 or below 0 give an
        /// empty string. Several positions share a string: 45, 53, 56 and 59 all return
        /// REPORT_SER_00000069, and the next two positions in each run map to 6A and 6B in the same
        /// way. Tracing BranchPosition(57): it falls in the 56 to 58 run and returns
        /// REPORT_SER_0000006A, the same as 45, 54 and 60.
        /// </summary>
        public static string BranchPosition(int p)
        {
            switch (p)
            {
                // Position 0 reads the same key as the Chord property, so changing that key
                // changes both.
                case 0: return AISCTrussStrings.REPORT_SER_0000000C;
                case 1: return AISCTrussStrings.REPORT_SER_0000004E;
                case 2: return AISCTrussStrings.REPORT_SER_0000004F;
                // Position 39 reads the same key as YConnectionClassification.
                case 39: return AISCTrussStrings.REPORT_SER_00000050;
                case 40: return AISCTrussStrings.REPORT_SER_00000063;
                case 41: return AISCTrussStrings.REPORT_SER_00000064;
                case 42: return AISCTrussStrings.REPORT_SER_00000078;
                case 43: return AISCTrussStrings.REPORT_SER_00000079;
                // Position 44 reads the same key as XConnectionClassification.
                case 44: return AISCTrussStrings.REPORT_SER_00000051;
                case 45: return AISCTrussStrings.REPORT_SER_00000069;
                case 46: return AISCTrussStrings.REPORT_SER_0000006A;
                case 47: return AISCTrussStrings.REPORT_SER_0000006B;
                case 48: return AISCTrussStrings.REPORT_SER_0000006C;
                case 49: return AISCTrussStrings.REPORT_SER_00000056;
                case 50: return AISCTrussStrings.REPORT_SER_00000057;
                case 51: return AISCTrussStrings.REPORT_SER_00000058;
                case 52: return AISCTrussStrings.REPORT_SER_00000059;
                case 53: return AISCTrussStrings.REPORT_SER_00000069;
                case 54: return AISCTrussStrings.REPORT_SER_0000006A;
                case 55: return AISCTrussStrings.REPORT_SER_0000006B;
                case 56: return AISCTrussStrings.REPORT_SER_00000069;
                case 57: return AISCTrussStrings.REPORT_SER_0000006A;
                case 58: return AISCTrussStrings.REPORT_SER_0000006B;
                case 59: return AISCTrussStrings.REPORT_SER_00000069;
                case 60: return AISCTrussStrings.REPORT_SER_0000006A;
                case 61: return AISCTrussStrings.REPORT_SER_0000006B;
                case 62: return AISCTrussStrings.REPORT_SER_0000006E;
                case 63: return AISCTrussStrings.REPORT_SER_0000006F;
                case 64: return AISCTrussStrings.REPORT_SER_00000070;
                case 65: return AISCTrussStrings.REPORT_SER_00000071;
                case 66: return AISCTrussStrings.REPORT_SER_00000066;
                case 67: return AISCTrussStrings.REPORT_SER_00000067;
                case 68: return AISCTrussStrings.REPORT_SER_00000068;
                case 69: return AISCTrussStrings.REPORT_SER_0000006D;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Each property is a getter with no backing field, so it reads its AISCTrussStrings member
        /// on every access.
        /// </summary>
        public static string Dimensions { get { return AISCTrussStrings.REPORT_SER_00000013; } }
        public static string Capacities { get { return AISCTrussStrings.REPORT_SER_00000014; } }
        public static string Warning { get { return AISCTrussStrings.REPORT_SER_00000045; } }
        /// <summary>
        /// Chord and Branch read the same keys that ChordID and BranchID name as text.
        /// </summary>
        public static string Chord { get { return AISCTrussStrings.REPORT_SER_0000000C; } }
        public static string Branch { get { return AISCTrussStrings.REPORT_SER_00000015; } }
        /// <summary>
        /// The overlapped and overlapping branch labels read separate keys.
        /// </summary>
        public static string OverlappedBranch { get { return AISCTrussStrings.REPORT_SER_00000038; } }
        public static string OverlappingBranch { get { return AISCTrussStrings.REPORT_SER_00000039; } }
        public static string Weld { get { return AISCTrussStrings.REPORT_SER_00000041; } }
        public static string WeldSize { get { return AISCTrussStrings.REPORT_SER_00000016; } }
        public static string WeldType { get { return AISCTrussStrings.REPORT_SER_00000017; } }
        public static string Slenderness { get { return AISCTrussStrings.REPORT_SER_00000018; } }
        public static string Length { get { return AISCTrussStrings.REPORT_SER_00000019; } }
        public static string EffectiveLength { get { return AISCTrussStrings.REPORT_SER_0000001A; } }
        public static string Thickness { get { return AISCTrussStrings.REPORT_SER_0000001B; } }
        public static string Width { get { return AISCTrussStrings.REPORT_SER_0000001C; } }
        public static string Material { get { return AISCTrussStrings.REPORT_SER_0000001D; } }
        public static string Area { get { return AISCTrussStrings.REPORT_SER_0000001E; } }
        public static string Tension { get { return AISCTrussStrings.REPORT_SER_0000001F; } }
        public static string Shear { get { return AISCTrussStrings.REPORT_SER_00000020; } }
        public static string Eccentricity { get { return AISCTrussStrings.REPORT_SER_00000021; } }
        /// <summary>
        /// The in-plane and out-of-plane labels come from the REPORT_MAR key group, as does
        /// WallSlenderness below.
        /// </summary>
        public static string InPlane { get { return AISCTrussStrings.REPORT_MAR_00000005; } }
        public static string OutOfPlane { get { return AISCTrussStrings.REPORT_MAR_00000006; } }
        public static string LoadCondition { get { return AISCTrussStrings.REPORT_SER_00000022; } }
        public static string WeldLength { get { return AISCTrussStrings.REPORT_SER_00000023; } }
        public static string DesignCode { get { return AISCTrussStrings.REPORT_SER_00000024; } }
        public static string ApplicabilityLimits { get { return AISCTrussStrings.REPORT_SER_00000035; } }
        public static string WallSlenderness { get { return AISCTrussStrings.REPORT_MAR_00000001; } }
        public static string LargerWallSlenderness { get { return AISCTrussStrings.REPORT_SER_00000029; } }
        public static string SmallerWallSlenderness { get { return AISCTrussStrings.REPORT_SER_0000002A; } }
        public static string LargerWallWidthRatio { get { return AISCTrussStrings.REPORT_SER_0000002B; } }
        public static string SmallerWallWidthRatio { get { return AISCTrussStrings.REPORT_SER_0000002C; } }
        public static string AspectRatio { get { return AISCTrussStrings.REPORT_SER_0000003E; } }
        public static string MaterialStrength { get { return AISCTrussStrings.REPORT_SER_0000002E; } }
        public static string MaterialDuctility { get { return AISCTrussStrings.REPORT_SER_0000002F; } }
        public static string JointEccentricity { get { return AISCTrussStrings.REPORT_SER_00000030; } }
        public static string OverlapPercentage { get { return AISCTrussStrings.REPORT_SER_0000003B; } }
        public static string ThicknessRatio { get { return AISCTrussStrings.REPORT_SER_0000003C; } }
        public static string BranchSize { get { return AISCTrussStrings.REPORT_SER_00000031; } }
        public static string GapRatio { get { return AISCTrussStrings.REPORT_SER_00000032; } }
        public static string GapSize { get { return AISCTrussStrings.REPORT_SER_00000033; } }
        public static string WidthRatio { get { return AISCTrussStrings.REPORT_SER_0000003D; } }
        public static string EffectiveWidthRatio { get { return AISCTrussStrings.REPORT_SER_00000034; } }
        public static string ApplicabilityLimitsKGapped { get { return AISCTrussStrings.REPORT_SER_00000036; } }
        public static string Reinforcement { get { return AISCTrussStrings.REPORT_SER_00000037; } }
        public static string CommonOverlappedKApplicability { get { return AISCTrussStrings.REPORT_SER_0000003A; } }
        /// <summary>
        /// JointNotInEquilibrium and MomentsPresentInJointAreNotSupported read different keys from
        /// the ConnectionWarnings messages with similar names, REPORT_SER_00000042 and
        /// REPORT_SER_00000076.
        /// </summary>
        public static string JointNotInEquilibrium { get { return AISCTrussStrings.REPORT_SER_00000046; } }
        public static string MomentsPresentInJointAreNotSupported { get { return AISCTrussStrings.REPORT_SER_00000077; } }
        public static string Interaction { get { return AISCTrussStrings.REPORT_SER_0000004C; } }
        /// <summary>
        /// These are the Y, X and K classification labels. Y and X share their keys with
        /// BranchPosition(39) and BranchPosition(44).
        /// </summary>
        public static string YConnectionClassification { get { return AISCTrussStrings.REPORT_SER_00000050; } }
        public static string XConnectionClassification { get { return AISCTrussStrings.REPORT_SER_00000051; } }
        public static string KConnectionClassification { get { return AISCTrussStrings.REPORT_SER_00000072; } }
        public static string Load { get { return AISCTrussStrings.REPORT_SER_00000073; } }
        public static string Axial { get { return AISCTrussStrings.REPORT_SER_00000074; } }
        public static string Percentage { get { return AISCTrussStrings.REPORT_SER_00000075; } }
        /// <summary>
        /// Numbered branch labels from the REPORT_JOA group, 1 to 6, matching the six Branch IDs at
        /// the top by count.
        /// </summary>
        public static string Branch1Number { get { return AISCTrussStrings.REPORT_JOA_00000001; } }
        public static string Branch2Number { get { return AISCTrussStrings.REPORT_JOA_00000002; } }
        public static string Branch3Number { get { return AISCTrussStrings.REPORT_JOA_00000003; } }
        public static string Branch4Number { get { return AISCTrussStrings.REPORT_JOA_00000004; } }
        public static string Branch5Number { get { return AISCTrussStrings.REPORT_JOA_00000005; } }
        public static string Branch6Number { get { return AISCTrussStrings.REPORT_JOA_00000006; } }
        /// <summary>
        /// Equilibrium report lines for unbalanced horizontal force, vertical force and in-plane
        /// moment, plus a notes label.
        /// </summary>
        public static string UnbalancedHorizontalForces { get { return AISCTrussStrings.REPORT_SER_0000007A; } }
        public static string UnbalancedVerticalForces { get { return AISCTrussStrings.REPORT_SER_0000007B; } }
        public static string UnbalancedInPlaneMoments { get { return AISCTrussStrings.REPORT_SER_0000007C; } }
        public static string EquilibriumNotes { get { return AISCTrussStrings.REPORT_SER_0000007D; } }
        /// <summary>
        /// Like the others, these two return plain text only; any units or formatting are left to
        /// the caller.
        /// </summary>
        public static string SlopeAngle { get { return AISCTrussStrings.REPORT_SER_00000081; } }
        public static string OtherReferences { get { return AISCTrussStrings.REPORT_SER_0000007E; } }

    }
}
