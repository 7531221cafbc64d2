/*
 * Two static classes turn numeric message codes into text. Each class holds int constants that
 * name an error or a warning, plus a Message method that switches on a code and returns the
 * matching ENStrings member. A caller can keep just the number and ask Message for the text when
 * it is needed. Error codes and warning codes are separate number spaces that both start at zero,
 * so the caller must know which class a code belongs to before calling that class's Message. A
 * code that is not listed in a class gets string.Empty from that class's Message.
 */
using System;

namespace ENConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Error codes run from 0 to 62 with no gaps, one constant per value, in the same order as the
    /// cases in Message below. They are compile-time constants, so code that uses them has the
    /// number built into it. Renumbering one means rebuilding everything that refers to it, and a
    /// stored code keeps its meaning only while the numbers stay fixed.
    /// </summary>
    public static class ConnectionErrors
    {
        /// <summary>
        /// Zero is a real code here, not a marker for no error. Message(0) returns the
        /// ObjectMustBeAssigned text, so a caller cannot use 0 to mean that nothing went wrong.
        /// </summary>
        public const int ObjectMustBeAssigned = 0;

        public const int ObjectDoesNotExist = 1;

        /// <summary>
        /// Code 2 has its own string in Message, separate from the limit codes 3 to 6. A caller
        /// that knows which limit failed can pass the more specific code to get the matching text.
        /// </summary>
        public const int InvidValue = 2;


        public const int AngleMustBeLessThan15 = 3;


        public const int MustBeLessThanMaximumAllowed = 4;


        public const int MustBeGreaterThanOrEqualToZero = 5;

        public const int MustBeGreaterThanZero = 6;

        /// <summary>
        /// Codes 7, 8, 9, 32, 43, 44 and 45 each name a different set of allowed section shapes,
        /// and each gets its own string. The text shown depends on choosing the code whose set
        /// matches the check being made, so these codes are not interchangeable.
        /// </summary>
        public const int MustBeIOrRectSection = 7;

        public const int MustBeISection = 8;

        public const int MustBeValid_I_RECT_CIRC = 9;

        /// <summary>
        /// Codes 10, 11 and 38 are separate entries with separate strings. Every value up to 62 is
        /// already taken, so another minimum of this kind would need a new number after the last
        /// code, not a value between these.
        /// </summary>
        public const int MustBeInt1OrMore = 10;

        public const int MustBeInt2OrMore = 11;

        public const int MustBeWeldedIfSupportRectangular = 12;

        /// <summary>
        /// Codes 13 to 16 share one message, because Message returns ERROR_SCR_0000000E for all
        /// four. The shown text therefore does not tell section, material, weld and bolt apart;
        /// only the code itself keeps that difference.
        /// </summary>
        public const int MustBeValidSection = 13;
        public const int MustBeValidMaterial = 14;
        public const int MustBeValidWeld = 15;
        public const int MustBeValidBolt = 16;

        public const int ConnectionSupportsOnlyPrismaticMembers = 17;

        public const int ConnectionDoesNotSupportBeamSkew = 18;

        public const int OnlyAllowedToBeZeroWithHaunches = 19;

        public const int MustBe_I_BuiltUpI_T_BuiltUpT = 20;

        public const int ConnectionDoesNotSupportTaperedBeam = 21;

        public const int ConnectionDoesNotSupportTaperedColumn = 22;

        public const int ConnectionDoesNotSupportBeamSlopeOrSkew = 23;

        public const int ConnectionDoesNotSupportColumnSlopeOrSkew = 24;

        public const int ConnectionDoesNotSupportMembersWithDifferentSections = 25;

        public const int JointMustNotBeHinged = 26;

        public const int DoublePlateOnlyForBoltedPlates = 27;

        public const int BottomColumnShouldBeGreaterThanTopColumn = 28;

        public const int MustBeHollowSection = 29;

        public const int MustBeAValidCorrectionFactor = 30;

        public const int EffectiveAreaMethodNotAllowed = 31;

        public const int MustBeValid_I_I2C_RECT = 32;

        public const int AngleMustBeBetween20And70 = 33;

        public const int MustBeValidBraceSection = 34;

        public const int MustBeValidBucklingCurveLimits = 35;

        public const int MustBeValidAllowableBoltGrades = 36;

        public const int BracingConnectionDoesNotSupportBeamToColumnWeb = 37;

        public const int MustBeInt4OrMore = 38;

        public const int ConnectionDoesNotSupportHaunchedColumn = 39;

        public const int ConnectionDoesNotMatchJointType = 40;

        public const int ConnectionSupportsOnlySymmetricFlangesBraces = 41;

        public const int ConnectionDoesNotSupportBeamSlope = 42;

        public const int MustBeValid_I_I2C_RECT_CIRC = 43;

        public const int MustBeValid_I_C_I2C_RECT_CIRC = 44;

        public const int MustBeIorCSection = 45;

        public const int MustBeIShapedBeamToAllowAngles = 46;

        public const int MustBeIShapedToAdmitInnerPlate = 47;

        public const int MustBeIShapedToAllowFullDepthEndPlate = 48;

        /// <summary>
        /// Codes 49 and 51 return members from a key family separate from most of this table. This
        /// matters when finding the text in ENStrings, because the code number gives no hint of
        /// which family holds it.
        /// </summary>
        public const int PryingFactorOutOfRange = 49;

        public const int ConnectionDoesNotSupportRotationForBraceShape = 50;

        public const int InvalidBoltNumberForOptimization = 51;

        public const int MustBeSameShape = 52;

        public const int MomentEndPlateOnlyAllowedWithRectangularHollowShapes = 53;

        public const int ConnectionDoesNotSupportRotationForBranchShape = 54;

        public const int MustBeValidChordSection = 55;

        public const int MustBeValidBranchSection = 56;

        /// <summary>
        /// Code 57 and code 61 both map to ERROR_JOA_00000005 in Message. The branch rotation check
        /// and the brace rotation check therefore show the same text, even though their codes
        /// differ.
        /// </summary>
        public const int BranchRotation_0_90_180_270 = 57;

        public const int MustHaveAnglesOrPlates = 58;

        public const int MustBeAdequateSectionAccordingToConnectionType = 59;

        public const int MustBeCompatibleHSSAndEndType = 60;

        public const int BraceRotationAngle_0_90_180_270 = 61;

        /// <summary>
        /// Code 62 is the last error code. A new code would take 63 and needs its own case in
        /// Message; without one, Message returns string.Empty for it.
        /// </summary>
        public const int CBBBraceSlopeAngleValidation = 62;

        // Returns a specific string according to its index
        public static string Message(int Index)
        {
            // Each case label names a constant rather than a literal, so the mapping follows the
            // constants if their values change. C# rejects two case labels with the same value, so
            // giving two constants one number stops the build here. The switch matches by value
            // and returns at once, so the order of the cases does not change the result.
            switch (Index)
            {
                // Labels are fully qualified even inside the class; the short constant names would
                // select the same values.
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.ObjectMustBeAssigned:
                    return ENStrings.ERROR_SCR_00000001;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.ObjectDoesNotExist:
                    return ENStrings.ERROR_SCR_00000002;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.InvidValue:
                    return ENStrings.ERROR_SCR_00000003;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.AngleMustBeLessThan15:
                    return ENStrings.ERROR_SCR_00000004;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeLessThanMaximumAllowed:
                    return ENStrings.ERROR_SCR_00000005;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeGreaterThanOrEqualToZero:
                    return ENStrings.ERROR_SCR_00000006;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeGreaterThanZero:
                    return ENStrings.ERROR_SCR_00000007;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeIOrRectSection:
                    return ENStrings.ERROR_SCR_00000008;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeISection:
                    return ENStrings.ERROR_SCR_00000009;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeValid_I_RECT_CIRC:
                    return ENStrings.ERROR_SCR_0000000A;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeInt1OrMore:
                    return ENStrings.ERROR_SCR_0000000B;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeInt2OrMore:
                    return ENStrings.ERROR_SCR_0000000C;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeWeldedIfSupportRectangular:
                    return ENStrings.ERROR_SCR_0000000D;
                // Trace: Message(14) matches the MustBeValidMaterial case two lines down and
                // returns ERROR_SCR_0000000E, the same value that Message(13), Message(15) and
                // Message(16) return.
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeValidSection:
                    return ENStrings.ERROR_SCR_0000000E;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeValidMaterial:
                    return ENStrings.ERROR_SCR_0000000E;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeValidWeld:
                    return ENStrings.ERROR_SCR_0000000E;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeValidBolt:
                    return ENStrings.ERROR_SCR_0000000E;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.ConnectionSupportsOnlyPrismaticMembers:
                    return ENStrings.ERROR_SCR_0000000F;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.ConnectionDoesNotSupportBeamSkew:
                    return ENStrings.ERROR_SCR_00000010;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.OnlyAllowedToBeZeroWithHaunches:
                    return ENStrings.ERROR_SCR_00000011;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBe_I_BuiltUpI_T_BuiltUpT:
                    return ENStrings.ERROR_SCR_00000012;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.ConnectionDoesNotSupportTaperedBeam:
                    return ENStrings.ERROR_SCR_00000013;
                // From here on, the returned members come from several key families and do not
                // follow the code order. The ENStrings name cannot be worked out from the code
                // number, so each pairing must be read from its own case.
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.ConnectionDoesNotSupportTaperedColumn:
                    return ENStrings.ERROR_JOA_00000002;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.ConnectionDoesNotSupportBeamSlopeOrSkew:
                    return ENStrings.ERROR_SCR_00000014;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.ConnectionDoesNotSupportColumnSlopeOrSkew:
                    return ENStrings.ERROR_SCR_00000015;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.ConnectionDoesNotSupportMembersWithDifferentSections:
                    return ENStrings.ERROR_MAR_00000002;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.JointMustNotBeHinged:
                    return ENStrings.ERROR_SCR_00000017;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.DoublePlateOnlyForBoltedPlates:
                    return ENStrings.ERROR_SCR_00000018;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.BottomColumnShouldBeGreaterThanTopColumn:
                    return ENStrings.ERROR_SCR_00000019;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeHollowSection:
                    return ENStrings.ERROR_SCR_0000001A;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeAValidCorrectionFactor:
                    return ENStrings.ERROR_SCR_0000001B;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.EffectiveAreaMethodNotAllowed:
                    return ENStrings.ERROR_SCR_0000001C;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeValid_I_I2C_RECT:
                    return ENStrings.ERROR_SCR_0000001D;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.AngleMustBeBetween20And70:
                    return ENStrings.ERROR_SCR_0000001E;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeValidBraceSection:
                    return ENStrings.ERROR_SCR_0000001F;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeValidBucklingCurveLimits:
                    return ENStrings.ERROR_SCR_00000020;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeValidAllowableBoltGrades:
                    return ENStrings.ERROR_SCR_00000021;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.BracingConnectionDoesNotSupportBeamToColumnWeb:
                    return ENStrings.ERROR_SCR_00000022;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeInt4OrMore:
                    return ENStrings.ERROR_SCR_00000023;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.ConnectionDoesNotSupportHaunchedColumn:
                    return ENStrings.ERROR_SCR_00000024;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.ConnectionDoesNotMatchJointType:
                    return ENStrings.ERROR_SCR_00000025;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.ConnectionSupportsOnlySymmetricFlangesBraces:
                    return ENStrings.ERROR_SCR_00000026;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.ConnectionDoesNotSupportBeamSlope:
                    return ENStrings.ERROR_JOA_00000001;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeValid_I_I2C_RECT_CIRC:
                    return ENStrings.ERROR_SER_00000004;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeValid_I_C_I2C_RECT_CIRC:
                    return ENStrings.ERROR_SER_00000001;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeIorCSection:
                    return ENStrings.ERROR_SER_00000002;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeIShapedBeamToAllowAngles:
                    return ENStrings.ERROR_SER_00000003;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeIShapedToAdmitInnerPlate:
                    return ENStrings.ERROR_SER_00000007;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeIShapedToAllowFullDepthEndPlate:
                    return ENStrings.ERROR_SER_00000008;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.PryingFactorOutOfRange:
                    return ENStrings.ERROR_GON_00000001;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.ConnectionDoesNotSupportRotationForBraceShape:
                    return ENStrings.ERROR_CAR_00000001;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.InvalidBoltNumberForOptimization:
                    return ENStrings.ERROR_GON_00000002;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeSameShape:
                    return ENStrings.ERROR_CAR_00000002;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MomentEndPlateOnlyAllowedWithRectangularHollowShapes:
                    return ENStrings.ERROR_MAR_00000001;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.ConnectionDoesNotSupportRotationForBranchShape:
                    return ENStrings.ERROR_JOA_00000003;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeValidChordSection:
                    return ENStrings.ERROR_JOA_00000006;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeValidBranchSection:
                    return ENStrings.ERROR_JOA_00000004;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.BranchRotation_0_90_180_270:
                    return ENStrings.ERROR_JOA_00000005;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustHaveAnglesOrPlates:
                    return ENStrings.ERROR_JOA_00000007;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeAdequateSectionAccordingToConnectionType:
                    return ENStrings.ERROR_SER_00000009;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.MustBeCompatibleHSSAndEndType:
                    return ENStrings.ERROR_SER_0000000A;
                // Message(61) lands here and returns the same member as Message(57) above.
                // Changing that member's text changes both messages, so giving them separate texts
                // would need a new ENStrings member for one of them.
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.BraceRotationAngle_0_90_180_270:
                    return ENStrings.ERROR_JOA_00000005;
                case ENConnectionDesign.LanguageStrings.ConnectionErrors.CBBBraceSlopeAngleValidation:
                    return ENStrings.ERROR_MAR_00000003;


                // Any other value, such as -1 or 63, falls through to here and gets string.Empty
                // rather than null or an exception. A caller can test the result with
                // string.IsNullOrEmpty to detect a code this table does not know.
                default:
                    return string.Empty;
            }
        }

    }

    /// <summary>
    /// Warning codes run from 0 to 45 with no gaps and reuse the same numbers as the error codes.
    /// So 5 means MembersAreNotCompatible here but MustBeGreaterThanOrEqualToZero in
    /// ConnectionErrors. Passing a code to the wrong Message returns the other class's text with no
    /// sign of the mix-up. As with the errors, these are compile-time constants, so callers that
    /// use them must be rebuilt if a value changes.
    /// </summary>
    public static class ConnectionWarnings
    {
        /// <summary>
        /// As with the errors, 0 is a real warning, so it cannot stand for no warning.
        /// </summary>
        public const int ConnectorWidthDoesNotFitOnSupport = 0;
        public const int FinPlateMethodInadequateForDeepBeams = 1;
        public const int FinPlateBoltGradeInadequateForDetailingPractice = 2;
        public const int FinPlateBoltHoleInadequateForDetailingPractice = 3;
        public const int FinPlateNotLocatedOverBeamWeb = 4;
        public const int MembersAreNotCompatible = 5;
        public const int ConnectorDoesNotFitOnBeam = 6;
        public const int ConnectionDoesNotSupportMoments = 7;
        public const int StructuralIntegrityShouldBeConsidered = 8;
        public const int InvalidMethodForNotchedBeamLateralTorsionalBuckling = 9;
        public const int BeamSectionClassInadequateForLTBMethod = 10;
        public const int ColumnWebSlendernessForShear = 11;
        public const int SpliceConnectionBoltGradeInadequateForSlipChecks = 12;
        public const int BoltSlipClassInvalidForSlipResistanceChecks = 13;
        public const int InteriorPlateNotAdequateForDifferentMemberDepths = 14;
        public const int InteriorPlateNotAdequateForDifferentPlatesWidths = 15;
        public const int BeamFlangeOutsideSupport = 16;
        public const int CompressionStiffenerFullDepth = 17;
        public const int SlipBoltsShouldBeUsedForBigNetTension = 18;
        public const int ConnectorBoltsInvalidPositions = 19;
        public const int ConnectorSizeNotAdequateForBrace = 20;
        public const int RolledTeeConnectorFlangeSizeNotAdequateForBrace = 21;
        public const int RolledTeeConnectorDepthNotAdequateForBrace = 22;
        public const int NotHollowBraceBucklingCompression = 23;
        public const int BEPPlateWidth = 24;
        public const int BoltsInTensionZoneOverlapBoltsInCompressionZone = 25;
        public const int PlatePortionNotAdequateToGussetDimensions = 26;
        public const int InvalidBoltLocation = 27;
        public const int AnchorOutChannelStiffener = 28;
        public const int AnchorOutConcreteSupport = 29;
        public const int AnchorsCentroidHasExcentricityInMajorAxis = 30;
        public const int AnchorsCentroidHasExcentricityInMinorAxis = 31;
        public const int BasePlateOutOfConcreteSupport = 32;
        public const int ColumnDoesNotFitOnPlate = 33;
        public const int HighMomentAboutTheAxisPerpendicularToDesignAxis = 34;
        public const int ShearKeyOutOfBasePlate = 35;
        public const int InvalidTensionTStub = 36;
        public const int ConnectionWithHollowSectionsDoesNotSupportMoments = 37;
        public const int BoltGradeNotAllowedByNationalAnnex = 38;
        public const int InsufficientMemberEdgeDistance = 39;
        public const int ConnectionOnlySupportTensionMembers = 40;
        public const int DesignPlasticShearExceedLimitDueTransStiffIncrement = 41;
        public const int FullDepthEndPlateDoesNotFitInSupportGirder = 42;
        public const int BeamIsCopedForFullDepthEndPlate = 43;
        public const int BoltsOutsideGussetPlate = 44;
        /// <summary>
        /// Code 45 is the last warning. A new warning would take 46 and needs its own case below;
        /// without one, Message returns string.Empty for it.
        /// </summary>
        public const int TieRodInCompression = 45;


        // Returns a specific string according to its index
        public static string Message(int Index)
        {
            // Unlike the error table, every warning code here maps to a different ENStrings
            // member, so each warning has distinct text. All members used here begin with REPORT,
            // while the error table uses only ERROR members. The same case rules apply: labels
            // must have unique constant values, and the order of cases does not affect the result.
            switch (Index)
            {
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.ConnectorWidthDoesNotFitOnSupport:
                    return ENStrings.REPORT_SCR_00000466;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.FinPlateMethodInadequateForDeepBeams:
                    return ENStrings.REPORT_SCR_00000467;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.FinPlateBoltGradeInadequateForDetailingPractice:
                    return ENStrings.REPORT_SCR_00000468;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.FinPlateBoltHoleInadequateForDetailingPractice:
                    return ENStrings.REPORT_SCR_00000469;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.FinPlateNotLocatedOverBeamWeb:
                    return ENStrings.REPORT_SCR_0000046A;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.MembersAreNotCompatible:
                    return ENStrings.REPORT_SCR_0000046B;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.ConnectorDoesNotFitOnBeam:
                    return ENStrings.REPORT_SCR_0000046C;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.ConnectionDoesNotSupportMoments:
                    return ENStrings.REPORT_SCR_0000046D;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.StructuralIntegrityShouldBeConsidered:
                    return ENStrings.REPORT_SCR_0000046E;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.InvalidMethodForNotchedBeamLateralTorsionalBuckling:
                    return ENStrings.REPORT_SCR_0000046F;
                // Code 10 maps to REPORT_SCR_00000492, out of step with codes 9 and 11 on either
                // side, which map to 0000046F and 00000471. Counting from the code number gives
                // the wrong key here, so read the case itself.
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.BeamSectionClassInadequateForLTBMethod:
                    return ENStrings.REPORT_SCR_00000492;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.ColumnWebSlendernessForShear:
                    return ENStrings.REPORT_SCR_00000471;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.SpliceConnectionBoltGradeInadequateForSlipChecks:
                    return ENStrings.REPORT_SCR_00000472;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.BoltSlipClassInvalidForSlipResistanceChecks:
                    return ENStrings.REPORT_SCR_00000473;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.InteriorPlateNotAdequateForDifferentMemberDepths:
                    return ENStrings.REPORT_SCR_00000474;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.InteriorPlateNotAdequateForDifferentPlatesWidths:
                    return ENStrings.REPORT_SCR_00000475;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.BeamFlangeOutsideSupport:
                    return ENStrings.REPORT_SCR_00000476;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.CompressionStiffenerFullDepth:
                    return ENStrings.REPORT_SCR_00000477;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.SlipBoltsShouldBeUsedForBigNetTension:
                    return ENStrings.REPORT_SCR_00000478;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.ConnectorBoltsInvalidPositions:
                    return ENStrings.REPORT_SCR_00000479;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.ConnectorSizeNotAdequateForBrace:
                    return ENStrings.REPORT_SCR_0000047A;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.RolledTeeConnectorFlangeSizeNotAdequateForBrace:
                    return ENStrings.REPORT_SCR_0000047B;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.RolledTeeConnectorDepthNotAdequateForBrace:
                    return ENStrings.REPORT_SCR_0000047C;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.NotHollowBraceBucklingCompression:
                    return ENStrings.REPORT_SCR_0000047D;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.BEPPlateWidth:
                    return ENStrings.REPORT_SCR_0000047E;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.BoltsInTensionZoneOverlapBoltsInCompressionZone:
                    return ENStrings.REPORT_SCR_0000047F;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.PlatePortionNotAdequateToGussetDimensions:
                    return ENStrings.REPORT_SCR_00000480;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.InvalidBoltLocation:
                    return ENStrings.REPORT_SCR_00000481;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.AnchorOutChannelStiffener:
                    return ENStrings.REPORT_SCR_00000482;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.AnchorOutConcreteSupport:
                    return ENStrings.REPORT_SCR_00000483;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.AnchorsCentroidHasExcentricityInMajorAxis:
                    return ENStrings.REPORT_SCR_00000484;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.AnchorsCentroidHasExcentricityInMinorAxis:
                    return ENStrings.REPORT_SCR_00000485;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.BasePlateOutOfConcreteSupport:
                    return ENStrings.REPORT_SCR_00000486;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.ColumnDoesNotFitOnPlate:
                    return ENStrings.REPORT_SCR_00000487;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.HighMomentAboutTheAxisPerpendicularToDesignAxis:
                    return ENStrings.REPORT_SCR_00000488;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.ShearKeyOutOfBasePlate:
                    return ENStrings.REPORT_SCR_00000489;
                // Codes 28 to 35 map to REPORT_SCR_00000482 through 00000489 in step. That run
                // then breaks: code 36 takes 0000048F and code 37 takes 0000048A, so moving or
                // inserting a case around here needs each pairing checked by hand.
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.InvalidTensionTStub:
                    return ENStrings.REPORT_SCR_0000048F;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.ConnectionWithHollowSectionsDoesNotSupportMoments:
                    return ENStrings.REPORT_SCR_0000048A;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.BoltGradeNotAllowedByNationalAnnex:
                    return ENStrings.REPORT_SER_00000001;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.InsufficientMemberEdgeDistance:
                    return ENStrings.REPORT_SER_00000002;
                // REPORT_JOA_00000005 here is a different member from ERROR_JOA_00000005, which
                // the error table uses. The two tables share no ENStrings member, so editing a
                // warning's text does not change any error text.
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.ConnectionOnlySupportTensionMembers:
                    return ENStrings.REPORT_JOA_00000005;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.DesignPlasticShearExceedLimitDueTransStiffIncrement:
                    return ENStrings.REPORT_JOA_0000000F;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.FullDepthEndPlateDoesNotFitInSupportGirder:
                    return ENStrings.REPORT_SER_00000003;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.BeamIsCopedForFullDepthEndPlate:
                    return ENStrings.REPORT_SER_00000004;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.BoltsOutsideGussetPlate:
                    return ENStrings.REPORT_JOA_00000067;
                case ENConnectionDesign.LanguageStrings.ConnectionWarnings.TieRodInCompression:
                    return ENStrings.REPORT_SER_00000020;


                // Unknown warning codes, including any negative number or any number above 45, get
                // string.Empty, just as unknown codes do in the error table.
                default:
                    return string.Empty;
            }
        }

    }
}
