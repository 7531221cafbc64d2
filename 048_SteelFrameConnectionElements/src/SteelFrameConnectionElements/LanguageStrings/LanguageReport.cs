/*
 * Maps the connection enums and a fixed set of report headings to report strings. The Description
 * overloads are extension methods, one for each enum type. Each is a switch that returns a
 * SteelFrameStrings member for the values it lists and string.Empty for any other value. Each
 * static property returns one SteelFrameStrings member. A separate group of const fields holds
 * string codes that no member of this class reads. Several SteelFrameStrings members are returned
 * from more than one place here and in LocationDescriptors.Description, so changing what one of
 * them yields changes the text in each of those places.
 */
using System.Linq;

namespace SteelFrameConnectionElements.LanguageStrings
{
    /// <summary>
    /// Static class for conversion from enumerator type to string
    /// </summary>
    public static class LanguageReport
    {
        #region Accronyms
        #region SteelFrameConnectorType
        /// <summary>
        /// These are compile-time constants, so C# copies their values into each calling assembly
        /// at build time; after changing one, every assembly that uses it must be rebuilt or it
        /// keeps the old value. Nothing here resolves them through SteelFrameStrings; they stay as
        /// the literal codes shown.
        /// </summary>
        public const string BeamToGirder = "LABEL_SCR_0000002E";
        public const string BeamToColumnWeb = "LABEL_SCR_0000002F";
        public const string BeamToColumnFlange = "LABEL_SCR_00000030";
        public const string ColumnSplice = "LABEL_SCR_00000031";
        public const string BeamSplice = "LABEL_SCR_00000032";
        public const string ColumnCap = "LABEL_SCR_00000033";
        public const string ColumnBeamBraces = "LABEL_SCR_00000034";
        public const string ChevronBraces = "LABEL_SCR_00000035";
        public const string VerticalXBraces = "LABEL_SCR_00000036";
        public const string ColumnToBase = "LABEL_SCR_00000042";
        public const string HorizontalColumnBeamBraces = "LABEL_SER_00000003";
        public const string HorizontalBeamBeamBraces = "LABEL_SER_00000004";
        public const string HorizontalXBraces = "LABEL_SER_00000001";

        // Acronyms
        public const string BeamToGirderAcronym = "LABEL_SCR_00000038";
        public const string BeamToColumnWebAcronym = "LABEL_SCR_00000039";
        public const string BeamToColumnFlangeAcronym = "LABEL_SCR_0000003A";
        public const string ColumnSpliceAcronym = "LABEL_SCR_0000003B";
        public const string BeamSpliceAcronym = "LABEL_SCR_0000003C";
        public const string ColumnCapAcronym = "LABEL_SCR_0000003D";
        public const string ColumnBeamBracesAcronym = "LABEL_SCR_0000003E";
        public const string ChevronBracesAcronym = "LABEL_SCR_0000003F";
        public const string VerticalXBracesAcronym = "LABEL_SCR_00000040";
        public const string ColumnToBaseAcronym = "LABEL_SCR_00000041";
        public const string HorizontalXBracesAcronym = "LABEL_SER_00000002";
        public const string HorizontalCBBAcronym = "LABEL_MAR_00000002";
        public const string HorizontalBBBAcronym = "LABEL_SER_00000005";
        public const string EmptyAcronym = "LABEL_GON_00000003";
        public const string ChordBranches = "LABEL_SER_00000006";
        public const string ChordBranchesAcronym = "LABEL_SER_00000007";
        #endregion
        #endregion
        #region Conversion enum -> string
        #region BasePlateDesignAxisOption
        /// <summary>
        /// This is an extension method, called as option.Description(). Major and Minor return the
        /// same members that LocationDescriptors.Description gives for MajorAxis and MinorAxis, so
        /// the axis wording is identical in both places.
        /// </summary>
        public static string Description(this BasePlateDesignAxisOption p)
        {
            switch (p)
            {
                case BasePlateDesignAxisOption.Major:
                    return SteelFrameStrings.REPORT_SCR_00000012;
                case BasePlateDesignAxisOption.Minor:
                    return SteelFrameStrings.REPORT_SCR_00000013;
                case BasePlateDesignAxisOption.Both:
                    return SteelFrameStrings.REPORT_SCR_00000014;
                case BasePlateDesignAxisOption.Biaxial:
                    return SteelFrameStrings.REPORT_SCR_00000015;
                // This branch takes any value not listed above, including an integer cast to the
                // enum that names no member. The caller gets an empty string rather than an
                // exception and must check for it if a blank report entry matters.
                default:
                    return string.Empty;
            }
        }
        #endregion
        #region SteelFrameConnectorType
        /// <summary>
        /// This is the same switch pattern as the base plate overload. Gusset returns the same
        /// member as the Gusset property below, so the connector type name and that heading always
        /// match.
        /// </summary>
        public static string Description(this ConnectorType p)
        {
            switch (p)
            {
                case ConnectorType.Shear:
                   return SteelFrameStrings.REPORT_SCR_00000022;
                case ConnectorType.Moment:
                   return SteelFrameStrings.REPORT_SCR_00000023;
                case ConnectorType.Gusset:
                   return SteelFrameStrings.REPORT_SCR_00000024;
                case ConnectorType.Combined:
                   return SteelFrameStrings.REPORT_SCR_00000025;
                default:
                    return string.Empty;
            }
        }
        #endregion
        #region SteelFrameJointType
        /// <summary>
        /// Fifteen JointType values have an entry here. Any other value, including an enum member
        /// with no matching case, falls to the default and yields string.Empty without any error.
        /// </summary>
        public static string Description(this JointType p)
        {
            switch (p)
            {
                case JointType.BeamToGirder:
                    return SteelFrameStrings.REPORT_SCR_00000026;
                case JointType.BeamToColumnWeb:
                    return SteelFrameStrings.REPORT_SCR_00000027;
                case JointType.BeamToColumnFlange:
                    return SteelFrameStrings.REPORT_SCR_00000028;
                case JointType.ColumnSplice:
                    return SteelFrameStrings.REPORT_SCR_00000029;
                case JointType.BeamSplice:
                    return SteelFrameStrings.REPORT_SCR_0000002A;
                case JointType.ColumnCap:
                    return SteelFrameStrings.REPORT_SCR_0000002B;
                case JointType.ColumnBeamBraces:
                    return SteelFrameStrings.REPORT_SCR_0000002C;
                case JointType.ChevronBraces:
                    return SteelFrameStrings.REPORT_SCR_0000002D;
                case JointType.XBraces:
                    return SteelFrameStrings.REPORT_SCR_0000002E;
                case JointType.ColumnToBase:
                    return SteelFrameStrings.REPORT_SCR_0000002F;
                case JointType.HorizontalColumnBeamsBrace:
                    return SteelFrameStrings.REPORT_SER_00000007;
                case JointType.HorizontalBeamsBrace:
                    return SteelFrameStrings.REPORT_SER_00000008;
                case JointType.HorizontalXBraces:
                    return SteelFrameStrings.REPORT_SER_00000009;
                // Empty has its own text instead of falling to the default, so a joint of this
                // type still gets a label.
                case JointType.Empty:
                    return SteelFrameStrings.REPORT_GON_00000001;
                case JointType.ChordBranches:
                    return SteelFrameStrings.REPORT_SER_00000019;
                default:
                    return string.Empty;
            }
        }
        #endregion
        #region SteelFrameTrussConnectorType
        /// <summary>
        /// Only TubularTruss has text; every other TrussConnectorType value returns string.Empty.
        /// </summary>
        public static string Description(this TrussConnectorType p)
        {
            switch (p)
            {
                case TrussConnectorType.TubularTruss:
                    return SteelFrameStrings.REPORT_DEP_00000001;
                default:
                    return string.Empty;
            }
        }
        #endregion
        #region SteelFrameTrussJointType
        /// <summary>
        /// Only TubularChordBranches has text; every other TrussJointType value returns
        /// string.Empty.
        /// </summary>
        public static string Description(this TrussJointType p)
        {
            switch (p)
            {
                case TrussJointType.TubularChordBranches:
                    return SteelFrameStrings.REPORT_DEP_00000002;
                default:
                    return string.Empty;
            }
        }
        #endregion
        #endregion
        #region Default properties descriptions
        /// <summary>
        /// Each property reads its SteelFrameStrings member on every get and stores nothing in this
        /// class, so the result is whatever that member yields at the moment of the call. None of
        /// them has a setter.
        /// </summary>
        public static string Anchor
        {
            get { return SteelFrameStrings.REPORT_SCR_00000062; }
        }
        public static string AnchorsDetailTitle
        {
            get { return SteelFrameStrings.REPORT_SCR_0000005F; }
        }
        /// <summary>
        /// AnchorsTension, AnchorTension and AnchorTensionsTable are three separate properties that
        /// return three different members, so pick by the exact name.
        /// </summary>
        public static string AnchorsTension
        {
            get { return SteelFrameStrings.REPORT_JOA_00000007; }
        }
        public static string AnchorTensionsTable
        {
            get { return SteelFrameStrings.REPORT_SCR_00000067; }
        }
        public static string BasePlate
        {
            get { return SteelFrameStrings.REPORT_JOA_00000005; }
        }
        public static string BearingLength 
        {
            get { return SteelFrameStrings.REPORT_SCR_00000041; }
        }
        public static string BoltsDetailTitle
        {
            get { return SteelFrameStrings.REPORT_SCR_0000005E; }
        }
        public static string BottomColumnData
        {
            get { return SteelFrameStrings.REPORT_SCR_00000042; }
        }
        /// <summary>
        /// This returns the same member as LocationDescriptors.Description for the Brace code, so
        /// the heading and that location label share one text.
        /// </summary>
        public static string Brace
        {
            get { return SteelFrameStrings.REPORT_SCR_00000043; }
        }
        public static string Member
        {
            get { return SteelFrameStrings.REPORT_MAR_00000004; }
        }
        public static string ConcreteStress
        {
            get { return SteelFrameStrings.REPORT_JOA_00000006; }
        }
        public static string ConnectionsJointsSummaryTitle
        {
            get { return SteelFrameStrings.REPORT_SCR_00000061;  }
        }
        public static string ClawAngleConnection
        {
            get { return SteelFrameStrings.REPORT_SCR_00000045; }
        }
        public static string ClipAngleConnection
        {
            get { return SteelFrameStrings.REPORT_SCR_00000046; }
        }
        public static string DirectlyBoltedPlateConnection
        {
            get { return SteelFrameStrings.REPORT_SCR_00000048; }
        }
        public static string DirectlyWeldedPlateConnection
        {
            get { return SteelFrameStrings.REPORT_SCR_00000049; }
        }
        public static string SinglePlateConnection
        {
            get { return SteelFrameStrings.REPORT_SCR_00000054; }
        }
        public static string SplicePlateConnection
        {
            get { return SteelFrameStrings.REPORT_SCR_00000055; }
        }
        public static string BoltedEndPlateConnection
        {
            get { return SteelFrameStrings.REPORT_SCR_0000007D; }
        }
        public static string HollowSectionBoltedPlateConnection
        {
            get { return SteelFrameStrings.REPORT_SCR_0000007E; }
        }
        public static string HollowSectionBoltedTeeConnection
        {
            get { return SteelFrameStrings.REPORT_SCR_0000007F; }
        }
        public static string HollowSectionBoltedPlateForkedConnection
        {
            get { return SteelFrameStrings.REPORT_SER_00000012; }
        }
        public static string HollowSectionBoltedTeeForkedConnection
        {
            get { return SteelFrameStrings.REPORT_SER_00000013; }
        }
        public static string HollowSectionBoltedPlateWithCoversConnection
        {
            get { return SteelFrameStrings.REPORT_SER_00000014; }
        }
        public static string HollowSectionBoltedTeeWithCoversConnection
        {
            get { return SteelFrameStrings.REPORT_SER_00000015; }
        }
        public static string HollowSectionBoltedFlattened
        {
            get { return SteelFrameStrings.REPORT_SER_00000016; }
        }
        /// <summary>
        /// Loads and the Load property further down return different members and are not
        /// interchangeable.
        /// </summary>
        public static string Loads
        {
            get { return SteelFrameStrings.REPORT_SCR_0000007C; }
        }
        public static string Capacities
        {
            get { return SteelFrameStrings.REPORT_SCR_00000044; }
        }
        public static string Dimensions
        {
            get { return SteelFrameStrings.REPORT_SCR_00000047; }
        }
        /// <summary>
        /// This is the same member that ConnectorType.Gusset.Description() returns.
        /// </summary>
        public static string Gusset
        {
            get { return SteelFrameStrings.REPORT_SCR_00000024; }
        }
        public static string LeftSideBeam
        {
            get { return SteelFrameStrings.REPORT_SCR_0000004A; }
        }
        public static string Longitudinal
        {
            get { return SteelFrameStrings.REPORT_SCR_00000064; }
        }
        public static string MaximumAnchorTension
        {
            get { return SteelFrameStrings.REPORT_SCR_0000004B; }
        }
        public static string MaximumConcreteStress
        {
            get { return SteelFrameStrings.REPORT_SCR_0000004C; }
        }
        public static string TitleMaximumCompression
        {
            get { return SteelFrameStrings.REPORT_SCR_00000057; }
        }
        public static string TitleMaximumCompressionAndTension
        {
            get { return SteelFrameStrings.REPORT_SCR_00000058; }
        }
        public static string TitleMaximumTension
        {
            get { return SteelFrameStrings.REPORT_SCR_00000059; }
        }
        public static string MinimumAnchorTension
        {
            get { return SteelFrameStrings.REPORT_SCR_0000004D; }
        }
        public static string MinimumConcreteStress
        {
            get { return SteelFrameStrings.REPORT_SCR_0000004E; }
        }
        public static string AngleOfNeutralAxis
        {
            get { return SteelFrameStrings.REPORT_SCR_00000040; }
        }
        public static string NeutralAxisLocation
        {
            get { return SteelFrameStrings.REPORT_CAR_00000001; }
        }
        public static string Notes
        {
            get { return SteelFrameStrings.REPORT_SCR_00000068; }
        }
        public static string PlateDescription
        {
            get { return SteelFrameStrings.REPORT_SCR_0000005B; }
        }
        public static string OtherReferences
        {
            get { return SteelFrameStrings.REPORT_SCR_0000004F; }
        }
        public static string ReinforcementPlateTitle
        {
            get { return SteelFrameStrings.REPORT_SCR_00000051; }
        }
        public static string ReinforcementPlate
        {
            get { return SteelFrameStrings.REPORT_SCR_00000050; }
        }
        public static string RequiredStrength
        {
            get { return SteelFrameStrings.REPORT_SCR_00000052; }
        }
        public static string RightSideBeam
        {
            get { return SteelFrameStrings.REPORT_SCR_00000053; }
        }
        public static string SectionsDetailTitle
        {
            get { return SteelFrameStrings.REPORT_SCR_0000005C; }
        }
        public static string AnchorShear
        {
            get { return SteelFrameStrings.REPORT_SCR_00000065; }
        }
        public static string PlatesDetailTitle
        {
            get { return SteelFrameStrings.REPORT_SCR_0000005D; }
        }
        public static string AnchorTension
        {
            get { return SteelFrameStrings.REPORT_SCR_00000066; }
        }
        public static string Thickness
        {
            get { return SteelFrameStrings.REPORT_SCR_00000056; }
        }
        public static string TopColumnData
        {
            get { return SteelFrameStrings.REPORT_SCR_0000005A; }
        }
        public static string Transversal
        {
            get { return SteelFrameStrings.REPORT_SCR_00000063; }
        }
        public static string WeldsDetailTitle
        {
            get { return SteelFrameStrings.REPORT_SCR_00000060; }
        }

        /// <summary>
        /// CircularPlateDescription draws on a different member from PlateDescription, so the two
        /// texts can differ.
        /// </summary>
        public static string CircularPlateDescription
        {
            get { return SteelFrameStrings.REPORT_JOA_00000008; }
        }
        #endregion
        #region AISITubularTruss
        /// <summary>
        /// The six properties in this region return consecutive DEP-prefixed members, 03 to 08,
        /// from the same group the two truss Description overloads use.
        /// </summary>
        public static string ApplicabilityLimits
        {
            get { return SteelFrameStrings.REPORT_DEP_00000003; }
        }
        public static string TopInterface
        {
            get { return SteelFrameStrings.REPORT_DEP_00000004; }
        }
        public static string BottomInterface
        {
            get { return SteelFrameStrings.REPORT_DEP_00000005; }
        }
        public static string RightBranch
        {
            get { return SteelFrameStrings.REPORT_DEP_00000006; }
        }
        public static string VerticalBranch
        {
            get { return SteelFrameStrings.REPORT_DEP_00000007; }
        }
        public static string LeftBranch
        {
            get { return SteelFrameStrings.REPORT_DEP_00000008; }
        }
        #endregion
        /// <summary>
        /// The properties from Chord down sit outside any region but follow the same read-through
        /// pattern.
        /// </summary>
        public static string Chord
        {
            get { return SteelFrameStrings.REPORT_SER_0000001A; }
        }
        public static string Branch
        {
            get { return SteelFrameStrings.REPORT_SER_0000001B; }
        }
        public static string Load
        {
            get { return SteelFrameStrings.REPORT_SER_0000001C; }
        }
        public static string Axial
        {
            get { return SteelFrameStrings.REPORT_SER_0000001D; }
        }
        public static string Percentage
        {
            get { return SteelFrameStrings.REPORT_SER_0000001E; }
        }
        /// <summary>
        /// YConnectionClassification and XConnectionClassification return the members that
        /// LocationDescriptors.Description gives for the YConnection and XConnection codes, so
        /// those location labels match the classification headings.
        /// </summary>
        public static string YConnectionClassification
        {
            get { return SteelFrameStrings.REPORT_DEP_00000009; }
        }
        public static string XConnectionClassification
        {
            get { return SteelFrameStrings.REPORT_DEP_0000000E; }
        }
        /// <summary>
        /// KConnectionClassification has no counterpart in LocationDescriptors, which defines no
        /// plain K connection code.
        /// </summary>
        public static string KConnectionClassification
        {
            get { return SteelFrameStrings.REPORT_SER_0000001F; }
        }
        public static string UnbalancedHorizontalForces
        {
            get { return SteelFrameStrings.REPORT_SER_00000020; }
        }
        public static string UnbalancedVerticalForces
        {
            get { return SteelFrameStrings.REPORT_SER_00000021; }
        }
        public static string UnbalancedInPlaneMoments
        {
            get { return SteelFrameStrings.REPORT_SER_00000022; }
        }
        /// <summary>
        /// Branch1NumberLocation to Branch6NumberLocation return consecutive members, SER_00000023
        /// to SER_00000028. There is no indexed accessor, so each branch number needs its own
        /// property.
        /// </summary>
        public static string Branch1NumberLocation
        {
            get { return SteelFrameStrings.REPORT_SER_00000023; }
        }
        public static string Branch2NumberLocation
        {
            get { return SteelFrameStrings.REPORT_SER_00000024; }
        }
        public static string Branch3NumberLocation
        {
            get { return SteelFrameStrings.REPORT_SER_00000025; }
        }
        public static string Branch4NumberLocation
        {
            get { return SteelFrameStrings.REPORT_SER_00000026; }
        }
        public static string Branch5NumberLocation
        {
            get { return SteelFrameStrings.REPORT_SER_00000027; }
        }
        public static string Branch6NumberLocation
        {
            get { return SteelFrameStrings.REPORT_SER_00000028; }
        }
    }
}
