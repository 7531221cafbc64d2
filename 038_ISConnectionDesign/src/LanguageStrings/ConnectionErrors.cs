/*
 * Maps integer error codes, declared as constants numbered 0 to 54, to message texts held as
 * ISStrings properties. Callers pass one of the constants to Message, whose switch returns the
 * matching property, and any code with no case gets an empty string rather than an exception. The
 * constants and the switch must be kept in step: a new code needs both a value and a case. Case
 * labels must be distinct constants, so two listed codes sharing a value would stop the switch
 * from compiling.
 */
namespace ISConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Strings id for the connection errors messages
    /// </summary>
    public static class ConnectionErrors
    {
        /// <summary>
        /// The codes run from 0 to 54 without gaps, giving 55 declared errors. A new code takes the
        /// next free value, 55, and needs its own case in Message, or it silently resolves to an
        /// empty string.
        /// </summary>
        public const int ObjectMustBeAssigned = 0;
        public const int ObjectDoesNotExist = 1;
        public const int InvidValue = 2;
        public const int AngleMustBeLessThan15 = 3;
        public const int MustBeLessThanMaximumAllowed = 4;
        public const int MustBeGreaterThanOrEqualToZero = 5;
        public const int MustBeGreaterThanZero = 6;
        public const int MustBeIOrRectSection = 7;
        public const int MustBeISection = 8;
        public const int MustBeValid_I_RECT_CIRC = 9;
        public const int MustBeInt1OrMore = 10;
        public const int MustBeInt2OrMore = 11;
        public const int MustBeWeldedIfSupportRectangular = 12;
        public const int MustBeValidSection = 13;
        public const int MustBeValidMaterial = 14;
        public const int MustBeValidWeld = 15;
        public const int MustBeValidBolt = 16;
        public const int ConnectionSupportsOnlyPrismaticMembers = 17;
        public const int ConnectionDoesNotSupportBeamSkew = 18;
        public const int ConnectionDoesNotSupportBeamSlopeOrSkew = 19;
        public const int ConnectionDoesNotSupportColumnSlopeOrSkew = 20;
        public const int ConnectionDoesNotSupportMembersWithDifferentSections = 21;
        public const int JointMustNotBeHinged = 22;
        public const int DoublePlateOnlyForBoltedPlates = 23;
        public const int BottomColumnShouldBeGreaterThanTopColumn = 24;
        public const int MustBeHollowSection = 25;
        public const int MustBeAValidCorrectionFactor = 26;
        public const int EffectiveAreaMethodNotAllowed = 27;
        public const int MustBeValidAllowableBoltGrades = 28;
        public const int BracingConnectionDoesNotSupportBeamToColumnWeb = 29;
        public const int ConnectionDoesNotMatchJointType = 30;
        public const int ConnectionSupportsOnlySymmetricFlangesMembers = 31;
        public const int MustBe_I_BuiltUpI_T_BuiltUpT = 32;
        public const int OnlyAllowedToBeZeroWithHaunches = 33;
        public const int ConnectionDoesNotSupportTaperedBeam = 34;
        public const int ConnectionDoesNotSupportTaperedColumn = 35;
        public const int MustBeValid_I_I2C_RECT = 36;
        public const int ConnectionDoesNotSupportHaunchedColumn = 37;
        public const int BeamsDepthsMustBeApproximatelyEqual = 38;
        public const int ConnectionDoesNotSupportBeamSlope = 39;
        public const int MustBeValid_I_C_I2C_RECT_CIRC = 40;
        public const int MustBeIorCSection = 41;
        public const int MustBeIShapedBeamToAllowAngles = 42;
        public const int MustBeIShapedToAdmitInnerPlate = 43;
        public const int MustBeIShapedToAllowFullDepthEndPlate = 44;
        public const int BraceRotationAngle_0_90_180_270 = 45;
        public const int AngleConnectorOnlyWithIorRectangularSection = 46;
        public const int NoneConnectorOnlyWithBeam = 47;
        public const int ConnectionDoesNotSupportRotationForBraceShape = 48;
        public const int BoltedEndPlateConnectionAvailableWithFullEndPlateOption = 49;
        public const int AngleMustBeBetween20And70 = 50;
        public const int MustBeCompatibleHSSAndEndType = 51;
        public const int MustBeValidBraceSection = 52;
        public const int MustBeAdequateSectionAccordingToConnectionType = 53;
        /// <summary>
        /// Last declared code. Message returns an empty string for 55 and above and for any
        /// negative value.
        /// </summary>
        public const int CBBBraceSlopeAngleValidation = 54;
               
        /// <summary>
        /// Resolves a code through a single switch and keeps no state, so it can be called any
        /// number of times in any order. For example, Message(ConnectionErrors.MustBeISection),
        /// whose value is 8, returns ISStrings.ERROR_SER_00000009. Message(99) matches no case and
        /// returns string.Empty.
        /// </summary>
        public static string Message(int Index)
        {
            // The labels are const ints, so the compiler rejects a duplicate label here. It does
            // not reject a declared constant that has no case at all.
            switch (Index)
            {
                // Codes 0 to 12 each return their own SER resource, taken in the order the
                // constants are declared.
                case ConnectionErrors.ObjectMustBeAssigned:
                    return ISStrings.ERROR_SER_00000001;
                case ConnectionErrors.ObjectDoesNotExist:
                    return ISStrings.ERROR_SER_00000002;
                case ConnectionErrors.InvidValue:
                    return ISStrings.ERROR_SER_00000003;
                case ConnectionErrors.AngleMustBeLessThan15:
                    return ISStrings.ERROR_SER_00000004;
                case ConnectionErrors.MustBeLessThanMaximumAllowed:
                    return ISStrings.ERROR_SER_00000005;
                case ConnectionErrors.MustBeGreaterThanOrEqualToZero:
                    return ISStrings.ERROR_SER_00000006;
                case ConnectionErrors.MustBeGreaterThanZero:
                    return ISStrings.ERROR_SER_00000007;
                case ConnectionErrors.MustBeIOrRectSection:
                    return ISStrings.ERROR_SER_00000008;
                case ConnectionErrors.MustBeISection:
                    return ISStrings.ERROR_SER_00000009;
                case ConnectionErrors.MustBeValid_I_RECT_CIRC:
                    return ISStrings.ERROR_SER_0000000A;
                case ConnectionErrors.MustBeInt1OrMore:
                    return ISStrings.ERROR_SER_0000000B;
                case ConnectionErrors.MustBeInt2OrMore:
                    return ISStrings.ERROR_SER_0000000C;
                case ConnectionErrors.MustBeWeldedIfSupportRectangular:
                    return ISStrings.ERROR_SER_0000000D;
                // These four validity codes fall through to one shared text. A caller cannot tell
                // a section, material, weld or bolt failure apart from the returned message alone.
                // Giving one of them its own text means splitting its label out of this group.
                case ConnectionErrors.MustBeValidSection:
                case ConnectionErrors.MustBeValidMaterial:
                case ConnectionErrors.MustBeValidWeld:
                case ConnectionErrors.MustBeValidBolt:
                    return ISStrings.ERROR_SER_0000000E;
                // Codes 17 to 20 again each get their own SER resource, and the shared group above
                // does not shift their ordering.
                case ConnectionErrors.ConnectionSupportsOnlyPrismaticMembers:
                    return ISStrings.ERROR_SER_0000000F;
                case ConnectionErrors.ConnectionDoesNotSupportBeamSkew:
                    return ISStrings.ERROR_SER_00000010;
                case ConnectionErrors.ConnectionDoesNotSupportBeamSlopeOrSkew:
                    return ISStrings.ERROR_SER_00000011;
                case ConnectionErrors.ConnectionDoesNotSupportColumnSlopeOrSkew:
                    return ISStrings.ERROR_SER_00000012;
                // This code and code 54, the last one, resolve to MAR-prefixed resources. Codes 35
                // and 39 use JOA-prefixed ones, and every other code uses an SER resource. Moving
                // a code to another prefix means editing its single return line here.
                case ConnectionErrors.ConnectionDoesNotSupportMembersWithDifferentSections:
                    return ISStrings.ERROR_MAR_00000001;
                case ConnectionErrors.JointMustNotBeHinged:
                    return ISStrings.ERROR_SER_00000014;
                case ConnectionErrors.DoublePlateOnlyForBoltedPlates:
                    return ISStrings.ERROR_SER_00000015;
                case ConnectionErrors.BottomColumnShouldBeGreaterThanTopColumn:
                    return ISStrings.ERROR_SER_00000016;
                case ConnectionErrors.MustBeHollowSection:
                    return ISStrings.ERROR_SER_00000017;
                case ConnectionErrors.MustBeAValidCorrectionFactor:
                    return ISStrings.ERROR_SER_00000018;
                case ConnectionErrors.EffectiveAreaMethodNotAllowed:
                    return ISStrings.ERROR_SER_00000019;
                case ConnectionErrors.MustBeValidAllowableBoltGrades:
                    return ISStrings.ERROR_SER_0000001A;
                case ConnectionErrors.BracingConnectionDoesNotSupportBeamToColumnWeb:
                    return ISStrings.ERROR_SER_0000001B;
                case ConnectionErrors.ConnectionDoesNotMatchJointType:
                    return ISStrings.ERROR_SER_0000001C;
                case ConnectionErrors.ConnectionSupportsOnlySymmetricFlangesMembers:
                    return ISStrings.ERROR_SER_0000001D;
                case ConnectionErrors.MustBe_I_BuiltUpI_T_BuiltUpT:
                    return ISStrings.ERROR_SER_0000001E;
                case ConnectionErrors.OnlyAllowedToBeZeroWithHaunches:
                    return ISStrings.ERROR_SER_0000001F;
                case ConnectionErrors.ConnectionDoesNotSupportTaperedBeam:
                    return ISStrings.ERROR_SER_00000020;
                case ConnectionErrors.ConnectionDoesNotSupportTaperedColumn:
                    // Code 35 returns ERROR_JOA_00000002, while ERROR_JOA_00000001 belongs to code
                    // 39 further down. The JOA suffixes therefore do not follow code order either.
                    return ISStrings.ERROR_JOA_00000002;
                // The SER resource numbering is not contiguous with the code numbers from here on.
                // For example, code 38 maps to ...24 and code 43 maps to ...2A. Resource IDs
                // cannot be derived from the code and must be looked up case by case.
                case ConnectionErrors.MustBeValid_I_I2C_RECT:
                    return ISStrings.ERROR_SER_00000021;
                case ConnectionErrors.ConnectionDoesNotSupportHaunchedColumn:
                    return ISStrings.ERROR_SER_00000022;
                // No case in this switch returns ERROR_SER_00000023, so this code's resource sits
                // one step past its neighbour's.
                case ConnectionErrors.BeamsDepthsMustBeApproximatelyEqual:
                    return ISStrings.ERROR_SER_00000024;
                case ConnectionErrors.ConnectionDoesNotSupportBeamSlope:
                    return ISStrings.ERROR_JOA_00000001;
                case ConnectionErrors.MustBeValid_I_C_I2C_RECT_CIRC:
                    return ISStrings.ERROR_SER_00000025;
                case ConnectionErrors.MustBeIorCSection:
                    return ISStrings.ERROR_SER_00000026;
                case ConnectionErrors.MustBeIShapedBeamToAllowAngles:
                    return ISStrings.ERROR_SER_00000027;
                case ConnectionErrors.MustBeIShapedToAdmitInnerPlate:
                    // No case in this switch returns the two SER resources between ...27 and
                    // ...2A, so this text cannot be found by counting from the previous case.
                    return ISStrings.ERROR_SER_0000002A;
                case ConnectionErrors.MustBeIShapedToAllowFullDepthEndPlate:
                    return ISStrings.ERROR_SER_0000002B;
                case ConnectionErrors.BraceRotationAngle_0_90_180_270:
                    return ISStrings.ERROR_SER_0000002C;
                case ConnectionErrors.AngleConnectorOnlyWithIorRectangularSection:
                    return ISStrings.ERROR_SER_0000002D;
                case ConnectionErrors.NoneConnectorOnlyWithBeam:
                    return ISStrings.ERROR_SER_0000002E;
                case ConnectionErrors.ConnectionDoesNotSupportRotationForBraceShape:
                    return ISStrings.ERROR_SER_0000002F;
                case ConnectionErrors.BoltedEndPlateConnectionAvailableWithFullEndPlateOption:
                    return ISStrings.ERROR_SER_00000030;
                case ConnectionErrors.AngleMustBeBetween20And70:
                    return ISStrings.ERROR_SER_00000031;
                case ConnectionErrors.MustBeCompatibleHSSAndEndType:
                    return ISStrings.ERROR_SER_00000032;
                case ConnectionErrors.MustBeValidBraceSection:
                    return ISStrings.ERROR_SER_00000033;
                case ConnectionErrors.MustBeAdequateSectionAccordingToConnectionType:
                    return ISStrings.ERROR_SER_00000034;
                // Last mapped code. It returns the second MAR resource, paired with
                // ERROR_MAR_00000001 used for code 21.
                case ConnectionErrors.CBBBraceSlopeAngleValidation:
                    return ISStrings.ERROR_MAR_00000002;

                // Any int outside 0 to 54 lands here. It yields an empty string, neither null nor
                // an exception, so an unknown code shows up as blank text rather than failing.
                default:
                    return string.Empty;
            }
        }
    }
}
