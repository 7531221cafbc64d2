/*
 * Turns integer error and warning codes into message text. Two static classes each hold a numbered
 * set of int constants and a Message method. Each Message uses a switch that maps every one of its
 * constants to a member of CSAStrings, and returns an empty string for any number outside its
 * table. Both numberings start at zero and overlap, so a caller must pass each code to the Message
 * of the class that defined it. The two classes share no state and need no setup or call order.
 */
using CSAConnectionDesign.LanguageStrings;
using System;

namespace CSAConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Error codes are plain int constants numbered from 0 to 72 with no gaps, not an enum, so any
    /// int can reach Message and the compiler does not limit callers to these values. Each constant
    /// appears once as a case label in Message. Giving two constants the same number therefore
    /// stops the build with a duplicate case error instead of silently hiding one message.
    /// </summary>
    public static class ConnectionErrors
    {
        /// <summary>
        /// These are const fields, so their values are copied into every calling assembly at build
        /// time. Renumbering an existing code without rebuilding every caller leaves those callers
        /// passing the old number. A new code placed at 73 also needs a matching case in Message,
        /// or it reads back as an empty string.
        /// </summary>
        public const int ObjectMustBeAssigned = 0;
        public const int ObjectDoesNotExist = 1;
        public const int InvidValue = 2;
        public const int MustBeValidSection = 3;
        public const int MustBeValidMaterial = 4;
        public const int MustBeGreaterThanZero = 5;
        public const int MustBeLessThanMaximumAllowed = 6;
        public const int MustBeGreaterThanOrEqualToZero = 7;
        /// <summary>
        /// Constants whose names end in underscore-joined shape tokens, like this one and
        /// MustBeValid_I_BUILTUPI_T_BUILTUPT, MustBeValid_I_I2C_RECT, MustBeValid_I_I2C_RECT_CIRC
        /// and MustBeValid_I_C_I2C_RECT_CIRC, each map to their own string in Message. The accepted
        /// shape list is therefore carried in separate texts, not composed at runtime.
        /// </summary>
        public const int MustBeValid_I_RECT_CIRC = 8;
        public const int MustBeValidWeld = 9;
        public const int MustBeValidBolt = 10;
        public const int MustBeInt1OrMore = 11;
        public const int MustBeISection = 12;
        public const int ConnectionSupportsOnlyPrismaticMembers = 13;
        public const int JointMustNotBeHinged = 14;
        public const int ConnectionDoesNotSupportBeamSlopeOrSkew = 15;
        public const int ConnectionDoesNotSupportBeamSlope = 16;
        public const int ConnectionDoesNotSupportTaperedColumn = 17;
        public const int MustBeInt2OrMore = 18;
        public const int MustBeBuiltUpISection = 19;
        public const int AllowedOneAngleOnly = 20;
        public const int MustBeValid_I_BUILTUPI_T_BUILTUPT = 21;
        public const int ConnectionDoesNotSupportHaunchedColumn = 22;
        public const int MustBeValid_I_I2C_RECT = 23;
        public const int ConnectionDoesNotMatchJointType = 24;
        public const int EffectiveAreaMethodNotAllowed = 25;
        public const int BottomColumnShouldBeGreaterThanTopColumn = 26;
        public const int ConnectionSupportsOnlySymmetricFlangesBraces = 27;
        public const int MustBeValidBraceSection = 28;
        public const int AngleMustBeBetween20And70 = 29;
        public const int MustBeIOrRectSection = 30;
        public const int MustBeNotWeldedToIncludeInnerPlate = 31;
        public const int AngleMustBeLessThan15 = 32;
        public const int MustBeWeldedIfSupportRectangular = 33;
        public const int ConnectionSupportsOnlySymmetricFlangesMembers = 34;
        public const int ConnectionDoesNotSupportBeamSkew = 35;
        public const int ConnectionDoesNotSupportTaperedBeam = 36;
        public const int TopBoltRowDistanceNotAdequateToBeamGeometry = 37;
        public const int MustBeFixedBasePlate = 38;
        public const int MustBeGreaterThanZeroForFixedOrLessThanTwoForPinned = 39;
        public const int InvalidSymmetricSpliceConfiguration = 40;
        public const int MustBeValid_I_I2C_RECT_CIRC = 41;
        public const int NotAllowedHSSCircWithStiffeners = 42;
        public const int BasePlateStiffenersNotForTaperedColumns = 43;
        public const int SeismicProvisionsForFlangePlateNotFulfilled = 44;
        public const int BeamsMustBeEqual = 45;
        public const int OnlyAllowedToBeZeroWithHaunches = 46;
        public const int MustBeValid_I_C_I2C_RECT_CIRC = 47;
        public const int MustBeIorCSection = 48;
        public const int MustBeIShapedBeamToAllowAngles = 49;
        public const int PryingFactorOutOfRange = 50;
        public const int MustBeIShapedToAdmitInnerPlate = 51;
        public const int BraceRotationAngle_0_90_180_270 = 52;
        public const int MustBeCompatibleHSSAndEndType = 53;
        public const int AngleConnectorOnlyWithISection = 54;
        public const int NoneConnectorOnlyWithBeam = 55;
        public const int ConnectionDoesNotSupportRotationForBraceShape = 56;
        public const int BoltedEndPlateConnectionAvailableWithFullEndPlateOption = 57;
        public const int ConnectionDoesNotSupportMembersWithDifferentSections = 58;
        public const int MustBeInt2Or4 = 59;
        public const int MustBeHollowSection = 60;
        public const int MustBeInt4OrMore = 61;
        public const int InvalidBoltNumberForOptimization = 62;
        public const int MustBeAdequateSectionAccordingToConnectionType = 63;
        public const int OnlyAllowedForPrismaticBeam = 64;
        public const int MomentEndPlateOnlyAllowedWithRectangularHollowShapes = 65;
        public const int MustBeSameShape = 66;
        public const int MustBeValidChordSection = 67;
        public const int MustBeValidBranchSection = 68;
        public const int ConnectionDoesNotSupportRotationForBranchShape = 69;
        public const int BranchRotation_0_90_180_270 = 70;
        public const int MustHaveAnglesOrPlates = 71;
        public const int CBBBraceSlopeAngleValidation = 72;
        
        /// <summary>
        /// Gets a code's text through a single switch over the constants above; the method holds no
        /// state and just returns the CSAStrings member chosen by the matching case. Negative
        /// numbers and numbers above 72 fall to the default and yield an empty string, not an
        /// exception. A warning code in the range 0 to 72 is not rejected: passing
        /// ConnectionWarnings.MembersAreNotCompatible (2) here returns the text for InvidValue.
        /// </summary>
        public static string Message(int Index)
        {
            // Labels mix the qualified ConnectionErrors.X form and the bare constant name. Inside
            // this class both resolve to the same constant, so the difference in style has no
            // effect on which case matches.
            switch (Index)
            {
                case ConnectionErrors.ObjectMustBeAssigned:
                    return CSAStrings.ERROR_DEP_00000001;
                case ConnectionErrors.ObjectDoesNotExist:
                    return CSAStrings.ERROR_DEP_00000002;
                case ConnectionErrors.InvidValue:
                    return CSAStrings.ERROR_DEP_00000003;
                // MustBeValidSection, MustBeValidMaterial, MustBeValidWeld and MustBeValidBolt all
                // return ERROR_DEP_00000004, so the text alone cannot tell which kind of object
                // failed. Editing that one string changes the message for all four codes.
                case MustBeValidSection:
                    return CSAStrings.ERROR_DEP_00000004;
                case MustBeValidMaterial:
                    return CSAStrings.ERROR_DEP_00000004;
                // From here the string suffix no longer follows the code. MustBeGreaterThanZero is
                // code 5 and returns ERROR_DEP_00000005, while code 0 returned ERROR_DEP_00000001,
                // because the shared string above took no new suffix. The member name cannot be
                // worked out from the code number and must be read from this table.
                case MustBeGreaterThanZero:
                    return CSAStrings.ERROR_DEP_00000005;
                case MustBeLessThanMaximumAllowed:
                    return CSAStrings.ERROR_DEP_00000006;
                case MustBeGreaterThanOrEqualToZero:
                    return CSAStrings.ERROR_DEP_00000007;
                case MustBeValid_I_RECT_CIRC:
                    return CSAStrings.ERROR_DEP_00000008;
                case MustBeValidWeld:
                    return CSAStrings.ERROR_DEP_00000004;
                case MustBeValidBolt:
                    return CSAStrings.ERROR_DEP_00000004;
                // Code 11 returns ERROR_DEP_00000009 and code 12 returns ERROR_DEP_0000000A. After
                // the two further shared entries for weld and bolt, the suffix runs two behind the
                // code. The suffixes are hexadecimal, as the letter A shows.
                case MustBeInt1OrMore:
                    return CSAStrings.ERROR_DEP_00000009;
                case MustBeISection:
                    return CSAStrings.ERROR_DEP_0000000A;
                case ConnectionSupportsOnlyPrismaticMembers:
                    return CSAStrings.ERROR_DEP_0000000B;
                case JointMustNotBeHinged:
                    return CSAStrings.ERROR_DEP_0000000C;
                case ConnectionDoesNotSupportBeamSlopeOrSkew:
                    return CSAStrings.ERROR_DEP_0000000D;
                case ConnectionDoesNotSupportBeamSlope:
                    return CSAStrings.ERROR_DEP_0000000E;
                case ConnectionDoesNotSupportTaperedColumn:
                    return CSAStrings.ERROR_DEP_0000000F;
                case MustBeInt2OrMore:
                    return CSAStrings.ERROR_DEP_00000010;
                case MustBeBuiltUpISection:
                    return CSAStrings.ERROR_DEP_00000011;
                case AllowedOneAngleOnly:
                    return CSAStrings.ERROR_DEP_00000012;
                case MustBeValid_I_BUILTUPI_T_BUILTUPT:
                    return CSAStrings.ERROR_DEP_00000013;
                case ConnectionDoesNotSupportHaunchedColumn:
                    return CSAStrings.ERROR_DEP_00000014;
                case MustBeValid_I_I2C_RECT:
                    return CSAStrings.ERROR_DEP_00000015;
                case ConnectionDoesNotMatchJointType:
                    return CSAStrings.ERROR_DEP_00000016;
                case EffectiveAreaMethodNotAllowed:
                    return CSAStrings.ERROR_DEP_00000017;
                case BottomColumnShouldBeGreaterThanTopColumn:
                    return CSAStrings.ERROR_DEP_00000018;
                case ConnectionSupportsOnlySymmetricFlangesBraces:
                    return CSAStrings.ERROR_DEP_00000019;
                case MustBeValidBraceSection:
                    return CSAStrings.ERROR_DEP_0000001A;
                case AngleMustBeBetween20And70:
                    return CSAStrings.ERROR_DEP_0000001B;
                case MustBeIOrRectSection:
                    return CSAStrings.ERROR_DEP_0000001C;
                case MustBeNotWeldedToIncludeInnerPlate:
                    return CSAStrings.ERROR_DEP_0000001D;
                case AngleMustBeLessThan15:
                    return CSAStrings.ERROR_DEP_0000001E;
                case MustBeWeldedIfSupportRectangular:
                    return CSAStrings.ERROR_DEP_0000001F;
                case ConnectionSupportsOnlySymmetricFlangesMembers:
                    return CSAStrings.ERROR_DEP_00000020;
                case ConnectionDoesNotSupportBeamSkew:
                    return CSAStrings.ERROR_DEP_00000021;
                case ConnectionDoesNotSupportTaperedBeam:
                    return CSAStrings.ERROR_DEP_00000022;
                case TopBoltRowDistanceNotAdequateToBeamGeometry:
                    return CSAStrings.ERROR_DEP_00000023;
                case MustBeFixedBasePlate:
                    return CSAStrings.ERROR_DEP_00000024;
                case MustBeGreaterThanZeroForFixedOrLessThanTwoForPinned:
                    return CSAStrings.ERROR_DEP_00000025;
                case InvalidSymmetricSpliceConfiguration:
                    return CSAStrings.ERROR_DEP_00000026;
                case MustBeValid_I_I2C_RECT_CIRC:
                    return CSAStrings.ERROR_DEP_00000027;
                case NotAllowedHSSCircWithStiffeners:
                    return CSAStrings.ERROR_DEP_00000028;
                case BasePlateStiffenersNotForTaperedColumns:
                    return CSAStrings.ERROR_DEP_00000029;
                case SeismicProvisionsForFlangePlateNotFulfilled:
                    return CSAStrings.ERROR_DEP_0000002A;
                case BeamsMustBeEqual:
                    return CSAStrings.ERROR_DEP_0000002B;
                // From OnlyAllowedToBeZeroWithHaunches onward, the cases draw on other CSAStrings
                // families (ERROR_SER, ERROR_GON, ERROR_MAR, ERROR_CAR, ERROR_JOA), each with its
                // own suffix count. Suffixes therefore repeat across families, and only the full
                // member name identifies a string.
                case OnlyAllowedToBeZeroWithHaunches:
                    return CSAStrings.ERROR_SER_00000001;
                case MustBeValid_I_C_I2C_RECT_CIRC:
                    return CSAStrings.ERROR_SER_00000002;
                case MustBeIorCSection:
                    return CSAStrings.ERROR_SER_00000003;
                case MustBeIShapedBeamToAllowAngles:
                    return CSAStrings.ERROR_SER_00000004;
                // PryingFactorOutOfRange sits between ERROR_SER cases but returns
                // ERROR_GON_00000001. The family is chosen case by case, not by position in the
                // list.
                case PryingFactorOutOfRange:
                    return CSAStrings.ERROR_GON_00000001;
                case MustBeIShapedToAdmitInnerPlate:
                    return CSAStrings.ERROR_SER_00000006;
                // BraceRotationAngle_0_90_180_270 and BranchRotation_0_90_180_270 both return
                // ERROR_SER_00000007, so brace and branch rotation codes show identical text, and
                // editing it changes both.
                case BraceRotationAngle_0_90_180_270:
                    return CSAStrings.ERROR_SER_00000007;
                case MustBeCompatibleHSSAndEndType:
                    return CSAStrings.ERROR_SER_00000008;
                case AngleConnectorOnlyWithISection:
                    return CSAStrings.ERROR_MAR_00000003;
                case NoneConnectorOnlyWithBeam:
                    return CSAStrings.ERROR_MAR_00000004;
                case ConnectionDoesNotSupportRotationForBraceShape:
                    return CSAStrings.ERROR_CAR_00000001;
                case BoltedEndPlateConnectionAvailableWithFullEndPlateOption:
                    return CSAStrings.ERROR_SER_00000009;
                // ConnectionDoesNotSupportMembersWithDifferentSections returns ERROR_MAR_0000000A,
                // although the ERROR_MAR cases that follow it run 6, 7, 8 and then 9. The pairing
                // is fixed by this case, not by sequence.
                case ConnectionDoesNotSupportMembersWithDifferentSections:
                    return CSAStrings.ERROR_MAR_0000000A;
                case MustBeInt2Or4:
                    return CSAStrings.ERROR_MAR_00000006;
                case MustBeHollowSection:                
                    return CSAStrings.ERROR_MAR_00000007;
                case MustBeInt4OrMore:
                    return CSAStrings.ERROR_MAR_00000008;
                case InvalidBoltNumberForOptimization:
                    return CSAStrings.ERROR_GON_00000002;
                case MustBeAdequateSectionAccordingToConnectionType:
                    return CSAStrings.ERROR_SER_0000000A;
                case OnlyAllowedForPrismaticBeam:
                    return CSAStrings.ERROR_JOA_00000001;
                case MomentEndPlateOnlyAllowedWithRectangularHollowShapes:
                    return CSAStrings.ERROR_MAR_00000009;
                case MustBeSameShape:
                    return CSAStrings.ERROR_JOA_00000002;
                case MustBeValidChordSection:
                    return CSAStrings.ERROR_CAR_00000002;
                case MustBeValidBranchSection:
                    return CSAStrings.ERROR_CAR_00000003;
                case ConnectionDoesNotSupportRotationForBranchShape:
                    return CSAStrings.ERROR_CAR_00000004;
                case BranchRotation_0_90_180_270:
                    return CSAStrings.ERROR_SER_00000007;
                case MustHaveAnglesOrPlates:
                    return CSAStrings.ERROR_CAR_00000005;
                case CBBBraceSlopeAngleValidation:
                    return CSAStrings.ERROR_MAR_0000000B;
                // Any int with no case above, such as 73 or -1, ends here. Callers get an empty
                // string instead of an exception, so an unmapped or mistyped code shows up as a
                // blank message rather than a failure.
                default:
                    return string.Empty;

            }
        }



    }

    /// <summary>
    /// Warning codes follow the same scheme as ConnectionErrors but form their own numbering, from
    /// 0 to 53 with no gaps, and each constant is matched by one case in Message. The error table
    /// reuses the same numbers, so an int alone does not say whether it is an error or a warning.
    /// </summary>
    public static class ConnectionWarnings
    {
        /// <summary>
        /// As with the error constants, these values are compiled into callers as consts. The next
        /// free warning code is 54, and it needs its own case in Message to produce any text.
        /// </summary>
        public const int ActualConnectorDoesntFitInTheBeam = 0;
        public const int ActualConnectorDoesntFitInTheSupport = 1;
        public const int MembersAreNotCompatible = 2;
        public const int ConnectionDoesNotSupportMoments = 3;
        public const int ConnectorWidthDoesNotFitOnSupport = 4;
        public const int ConnectorDoesNotFitOnBeam = 5;
        public const int ConnectorBoltsInvalidPositions = 6;
        public const int InvalidBoltLocation = 7;
        public const int AnchorOutChannelStiffener = 8;
        public const int AnchorOutConcreteSupport = 9;
        public const int AnchorsCentroidHasExcentricityInMajorAxis = 10;
        public const int AnchorsCentroidHasExcentricityInMinorAxis = 11;
        public const int BasePlateOutOfConcreteSupport = 12;
        public const int ColumnDoesNotFitOnPlate = 13;
        public const int HighMomentAboutTheAxisPerpendicularToDesignAxis = 14;
        public const int ShearKeyOutOfBasePlate = 15;
        public const int AnchorLocationOutOfColumn = 16;
        public const int AnchorLocationNotBeyondCorners = 17;
        public const int AnchorSpacingNotEqualToEdgeDistance = 18;
        public const int AnchorNumberInvalid = 19;
        public const int AnchorsEdgeDistanceMustBeEqual = 20;
        public const int BoltsOutsideGussetPlate = 21;
        public const int BeamFlangeOutsideSupport = 22;
        public const int UncopedBeamWebSlendernessBelowLimit = 23;
        public const int ResultantWeldShearNotPossibleToCalculate = 24;
        public const int WebShearTensionAtTopOfCleatNotPossibleToCalculate = 25;
        public const int AnchorsOutConcreteSupport = 26;
        public const int SeismicBoltGradeShouldBeA490F2280OrEquivalent = 27;
        public const int SeismicBoltHolesShouldBeDefinedAsStandardOrOversize = 28;
        public const int SeismicBoltThreadsShouldBeExcludedFromShearPlane = 29;
        public const int BeamShouldHaveSymmetricalFlanges = 30;
        public const int AnchorsConcreteSupportCompressiveStrengthLargerThanAllowed = 31;
        public const int AnchorsDesignDoesNotComplyWithTensileSeismicRequirementsOption_A = 32;
        public const int AnchorsDesignDoesNotComplyWithTensileSeismicRequirementsOption_B = 33;
        public const int AnchorsDesignDoesNotComplyWithTensileSeismicRequirementsOption_C = 34;
        public const int AnchorsDesignDoesNotComplyWithShearSeismicRequirementsOption_A = 35;
        public const int AnchorsDesignDoesNotComplyWithShearSeismicRequirementsOption_B = 36;
        public const int AnchorsDesignDoesNotComplyWithShearSeismicRequirementsOption_C = 37;
        public const int SeismicLoadsRequiredForAdditionalAnchorRequirements = 38;
        public const int SpliceConnectionBoltGradeInadequateForSlipChecks = 39;
        public const int ConnectorDoesNotFitOnFlangeToAccommodateWelds = 40;
        public const int TransverseStiffenersShallBeProvided = 41;
        public const int RolledTeeConnectorDepthNotAdequateForBrace = 42;
        public const int ConnectorSizeNotAdequateForBrace = 43;
        public const int RolledTeeConnectorFlangeSizeNotAdequateForBrace = 44;
        public const int ConnectorDoesNotFitInHSSSuportFlatWall = 45;
        public const int HorizontalBoltsOutOfSupport = 46;
        public const int BEPPlateWidthForBeamFlange = 47;
        public const int SupportFlangeWidthForEndPlate = 48;
        public const int PlatePortionNotAdequateToGussetDimensions = 49;
        public const int TieRodInCompression = 50;
        public const int ConnectionOnlySupportTensionMembers = 51;
        public const int GussetGeometryNotAdequate = 52;
        public const int BranchCollidesWithChord = 53;

        /// <summary>
        /// Works like ConnectionErrors.Message: one switch, one CSAStrings member per case, and an
        /// empty string for anything outside 0 to 53. Unlike the error table, every warning code
        /// returns a distinct member, so no two warnings share text through this method.
        /// </summary>
        public static string Message(int Index)
        {
            switch (Index)
            {
                // For codes 0 to 41, the member is REPORT_DEP with a suffix of 0x106 plus the code
                // in hexadecimal. For example, AnchorsCentroidHasExcentricityInMajorAxis is code
                // 10, and 0x106 + 0xA = 0x110 gives REPORT_DEP_00000110. The last of the run, code
                // 41, gives 0x12F.
                case ConnectionWarnings.ActualConnectorDoesntFitInTheBeam:
                    return CSAStrings.REPORT_DEP_00000106;
                case ConnectionWarnings.ActualConnectorDoesntFitInTheSupport:
                    return CSAStrings.REPORT_DEP_00000107;
                case ConnectionWarnings.MembersAreNotCompatible:
                    return CSAStrings.REPORT_DEP_00000108;
                case ConnectionWarnings.ConnectionDoesNotSupportMoments:
                    return CSAStrings.REPORT_DEP_00000109;
                case ConnectionWarnings.ConnectorWidthDoesNotFitOnSupport:
                    return CSAStrings.REPORT_DEP_0000010A;
                case ConnectionWarnings.ConnectorDoesNotFitOnBeam:
                    return CSAStrings.REPORT_DEP_0000010B;
                case ConnectionWarnings.ConnectorBoltsInvalidPositions:
                    return CSAStrings.REPORT_DEP_0000010C;
                case ConnectionWarnings.InvalidBoltLocation:
                    return CSAStrings.REPORT_DEP_0000010D;
                case ConnectionWarnings.AnchorOutChannelStiffener:
                    return CSAStrings.REPORT_DEP_0000010E;
                case ConnectionWarnings.AnchorOutConcreteSupport:
                    return CSAStrings.REPORT_DEP_0000010F;
                case ConnectionWarnings.AnchorsCentroidHasExcentricityInMajorAxis:
                    return CSAStrings.REPORT_DEP_00000110;
                case ConnectionWarnings.AnchorsCentroidHasExcentricityInMinorAxis:
                    return CSAStrings.REPORT_DEP_00000111;
                case ConnectionWarnings.BasePlateOutOfConcreteSupport:
                    return CSAStrings.REPORT_DEP_00000112;
                case ConnectionWarnings.ColumnDoesNotFitOnPlate:
                    return CSAStrings.REPORT_DEP_00000113;
                case ConnectionWarnings.HighMomentAboutTheAxisPerpendicularToDesignAxis:
                    return CSAStrings.REPORT_DEP_00000114;
                case ConnectionWarnings.ShearKeyOutOfBasePlate:
                    return CSAStrings.REPORT_DEP_00000115;
                case ConnectionWarnings.AnchorLocationOutOfColumn:
                    return CSAStrings.REPORT_DEP_00000116;
                case ConnectionWarnings.AnchorLocationNotBeyondCorners:
                    return CSAStrings.REPORT_DEP_00000117;
                case ConnectionWarnings.AnchorSpacingNotEqualToEdgeDistance:
                    return CSAStrings.REPORT_DEP_00000118;
                case ConnectionWarnings.AnchorNumberInvalid:
                    return CSAStrings.REPORT_DEP_00000119;
                case ConnectionWarnings.AnchorsEdgeDistanceMustBeEqual:
                    return CSAStrings.REPORT_DEP_0000011A;
                case ConnectionWarnings.BoltsOutsideGussetPlate:
                    return CSAStrings.REPORT_DEP_0000011B;
                case ConnectionWarnings.BeamFlangeOutsideSupport:
                    return CSAStrings.REPORT_DEP_0000011C;
                case ConnectionWarnings.UncopedBeamWebSlendernessBelowLimit:
                    return CSAStrings.REPORT_DEP_0000011D;
                case ConnectionWarnings.ResultantWeldShearNotPossibleToCalculate:
                    return CSAStrings.REPORT_DEP_0000011E;
                case ConnectionWarnings.WebShearTensionAtTopOfCleatNotPossibleToCalculate:
                    return CSAStrings.REPORT_DEP_0000011F;
                case ConnectionWarnings.AnchorsOutConcreteSupport:
                    return CSAStrings.REPORT_DEP_00000120;
                case ConnectionWarnings.SeismicBoltGradeShouldBeA490F2280OrEquivalent:
                    return CSAStrings.REPORT_DEP_00000121;
                case ConnectionWarnings.SeismicBoltHolesShouldBeDefinedAsStandardOrOversize:
                    return CSAStrings.REPORT_DEP_00000122;
                case ConnectionWarnings.SeismicBoltThreadsShouldBeExcludedFromShearPlane:
                    return CSAStrings.REPORT_DEP_00000123;
                case ConnectionWarnings.BeamShouldHaveSymmetricalFlanges:
                    return CSAStrings.REPORT_DEP_00000124;
                case ConnectionWarnings.AnchorsConcreteSupportCompressiveStrengthLargerThanAllowed:
                    return CSAStrings.REPORT_DEP_00000125;
                case ConnectionWarnings.AnchorsDesignDoesNotComplyWithTensileSeismicRequirementsOption_A:
                    return CSAStrings.REPORT_DEP_00000126;
                case ConnectionWarnings.AnchorsDesignDoesNotComplyWithTensileSeismicRequirementsOption_B:
                    return CSAStrings.REPORT_DEP_00000127;
                case ConnectionWarnings.AnchorsDesignDoesNotComplyWithTensileSeismicRequirementsOption_C:
                    return CSAStrings.REPORT_DEP_00000128;
                case ConnectionWarnings.AnchorsDesignDoesNotComplyWithShearSeismicRequirementsOption_A:
                    return CSAStrings.REPORT_DEP_00000129;
                case ConnectionWarnings.AnchorsDesignDoesNotComplyWithShearSeismicRequirementsOption_B:
                    return CSAStrings.REPORT_DEP_0000012A;
                case ConnectionWarnings.AnchorsDesignDoesNotComplyWithShearSeismicRequirementsOption_C:
                    return CSAStrings.REPORT_DEP_0000012B;
                case ConnectionWarnings.SeismicLoadsRequiredForAdditionalAnchorRequirements:
                    return CSAStrings.REPORT_DEP_0000012C;
                case ConnectionWarnings.SpliceConnectionBoltGradeInadequateForSlipChecks:
                    return CSAStrings.REPORT_DEP_0000012D;
                case ConnectionWarnings.ConnectorDoesNotFitOnFlangeToAccommodateWelds:
                    return CSAStrings.REPORT_DEP_0000012E;
                case ConnectionWarnings.TransverseStiffenersShallBeProvided:
                    return CSAStrings.REPORT_DEP_0000012F;
                // From RolledTeeConnectorDepthNotAdequateForBrace (code 42) that pattern stops.
                // The members then come from REPORT_SER, REPORT_MAR and REPORT_CAR with unrelated
                // suffixes, so these pairings can only be read from the table.
                case ConnectionWarnings.RolledTeeConnectorDepthNotAdequateForBrace:
                    return CSAStrings.REPORT_SER_0000006A;
                case ConnectionWarnings.ConnectorSizeNotAdequateForBrace:
                    return CSAStrings.REPORT_SER_0000006B;
                case ConnectionWarnings.RolledTeeConnectorFlangeSizeNotAdequateForBrace:
                    return CSAStrings.REPORT_SER_0000006C;
                case ConnectionWarnings.ConnectorDoesNotFitInHSSSuportFlatWall:
                    return CSAStrings.REPORT_MAR_00000023;
                case ConnectionWarnings.HorizontalBoltsOutOfSupport:
                    return CSAStrings.REPORT_MAR_00000024;
                // The REPORT_SER suffixes used here jump from 6C to A4 and later to BD, while the
                // warning codes stay contiguous. Suffix order says nothing about code order.
                case ConnectionWarnings.BEPPlateWidthForBeamFlange:
                    return CSAStrings.REPORT_SER_000000A4;
                case ConnectionWarnings.SupportFlangeWidthForEndPlate:
                    return CSAStrings.REPORT_SER_000000A5;
                case ConnectionWarnings.PlatePortionNotAdequateToGussetDimensions:
                    return CSAStrings.REPORT_SER_000000A6;
                case ConnectionWarnings.TieRodInCompression:
                    return CSAStrings.REPORT_SER_000000BD;
                case ConnectionWarnings.ConnectionOnlySupportTensionMembers:
                    return CSAStrings.REPORT_MAR_00000026;
                case ConnectionWarnings.GussetGeometryNotAdequate:
                    return CSAStrings.REPORT_CAR_0000003D;
                case ConnectionWarnings.BranchCollidesWithChord:
                    return CSAStrings.REPORT_CAR_0000003E;
                // Code 54 and above, or any negative value, yields an empty string. A new warning
                // constant without a case here would do the same.
                default:
                    return string.Empty;
            }
        }
    }

}
