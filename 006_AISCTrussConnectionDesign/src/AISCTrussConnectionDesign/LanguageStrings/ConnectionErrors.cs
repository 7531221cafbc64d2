/*
 * Maps integer error codes 0 through 13 to message strings from AISCTrussStrings through one
 * switch in Message; a code with no case gives an empty string.
 */
namespace AISCTrussConnectionDesign.LanguageStrings
{
    public static class ConnectionErrors
    {
        /// <summary>
        /// The codes are contiguous from 0 to 13 and serve as case labels, so each value must stay
        /// distinct. The two angle-range messages are separate codes, 0 and 13, each with its own
        /// string.
        /// </summary>
        public const int AngleMustBeBetween20And70 = 0;
        public const int BraceRotationAngle_0_90_180_270 = 1;
        public const int ConnectionSupportsOnlyPrismaticMembers = 2;
        public const int MustBeGreaterThanOrEqualToZero = 3;
        public const int MustBeGreaterThanZero = 4;
        public const int MustBeValidChordSection = 5;
        public const int MustBeValidBranchSection = 6;
        public const int MustBeValidMaterial = 7;
        public const int MustBeValidWeld = 8;
        public const int ObjectDoesNotExist = 9;
        public const int ObjectMustBeAssigned = 10;
        public const int MustSatisfyAValidConfiguration = 11;
        public const int MustBeValidDesignCode = 12;
        public const int AngleMustBeBetween30And70 = 13;

        /// <summary>
        /// Message(6) returns ERROR_JOA_00000001, the one entry whose key is outside the ERROR_SER
        /// group. Message(14), or any negative code, returns an empty string instead of throwing.
        /// </summary>
        public static string Message(int Index)
        {
            switch (Index)
            {
                case AngleMustBeBetween20And70: return AISCTrussStrings.ERROR_SER_00000001;
                case BraceRotationAngle_0_90_180_270: return AISCTrussStrings.ERROR_SER_00000002;
                case ConnectionSupportsOnlyPrismaticMembers: return AISCTrussStrings.ERROR_SER_00000003;
                case MustBeGreaterThanOrEqualToZero: return AISCTrussStrings.ERROR_SER_00000004;
                case MustBeGreaterThanZero: return AISCTrussStrings.ERROR_SER_00000005;
                case MustBeValidChordSection: return AISCTrussStrings.ERROR_SER_0000000D;
                case MustBeValidBranchSection: return AISCTrussStrings.ERROR_JOA_00000001;
                case MustBeValidMaterial: return AISCTrussStrings.ERROR_SER_00000012;
                case MustBeValidWeld: return AISCTrussStrings.ERROR_SER_00000013;
                case ObjectDoesNotExist: return AISCTrussStrings.ERROR_SER_00000009;
                case ObjectMustBeAssigned: return AISCTrussStrings.ERROR_SER_0000000A;
                case MustSatisfyAValidConfiguration: return AISCTrussStrings.ERROR_SER_0000000F;
                case MustBeValidDesignCode: return AISCTrussStrings.ERROR_SER_0000000C;
                case AngleMustBeBetween30And70: return AISCTrussStrings.ERROR_SER_00000018;
                default: return string.Empty;
            }
        }
    }
}
