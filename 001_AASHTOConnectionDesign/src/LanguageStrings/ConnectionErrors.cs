/*
 * Gives each connection validation error a fixed integer code and turns a code back into display
 * text from AASHTOStrings. Callers pass one of the constants to Message to get the localized
 * string. The constants and the case labels must stay in step, because the switch matches the raw
 * numbers 0 to 20 rather than the constant names.
 */
using System;

namespace AASHTOConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Codes run densely from 0 to 20, one per constant, so a new error needs both a new constant
    /// and a matching case in Message.
    /// </summary>
    public static class ConnectionErrors
    {
        public const Int32 ObjectMustBeAssigned = 0;
        public const Int32 ObjectDoesNotExist = 1;
        public const Int32 MustBeValidSection = 2;
        public const Int32 MustBeValidMaterial = 3;
        public const Int32 MustBeGreaterThanZero = 4;
        public const Int32 MustBeLessThanMaximumAllowed = 5;
        public const Int32 MustBeGreaterThanOrEqualToZero = 6;
        public const Int32 MustBeValid_I_RECT_CIRC = 7;
        public const Int32 MustBeValidWeld = 8;
        public const Int32 MustBeValidBolt = 9;
        public const Int32 MustBeInt1OrMore = 10;
        public const Int32 MustBeISection = 11;
        public const Int32 ConnectionSupportsOnlyPrismaticMembers = 12;
        public const Int32 DoublePlateOnlyForBoltedPlates = 13;
        public const Int32 JointMustNotBeHinged = 14;
        public const Int32 ConnectionDoesNotSupportBeamSlopeOrSkew = 15;
        public const Int32 MustBeGreaterThanOrEqualToInt2 = 16;
        public const Int32 MustBeEvenNumberOfRows = 17;
        public const Int32 MustBeEvenNumberOfRowsAndGreatherThanTwo = 18;
        public const Int32 InvidValue = 19;
        public const Int32 MustBeGreaterThanZeroOrVmaxLessThanVmin = 20;


        /// <summary>
        /// Looks up the text for a code: Message(ConnectionErrors.MustBeGreaterThanZero) takes case
        /// 4 and returns ERROR_SCR_00000008. Any code outside 0–20, negatives included, falls to
        /// default and yields an empty string instead of throwing.
        /// </summary>
        public static string Message(Int32 Index)
        {
            switch (Index)
            {
                case 0:
                    return AASHTOStrings.ERROR_SCR_00000001;
                case 1:
                    return AASHTOStrings.ERROR_SCR_00000002;
                case 2:
                    // Codes 2, 3, 8 and 9 (section, material, weld, bolt) all return
                    // ERROR_SER_00000001, so editing that one resource changes all four messages.
                    return AASHTOStrings.ERROR_SER_00000001;
                case 3:
                    return AASHTOStrings.ERROR_SER_00000001;
                case 4:
                    return AASHTOStrings.ERROR_SCR_00000008;
                case 5:
                    return AASHTOStrings.ERROR_SCR_00000005;
                case 6:
                    return AASHTOStrings.ERROR_SCR_00000007;
                case 7:
                    return AASHTOStrings.ERROR_SCR_0000003F;
                case 8:
                    return AASHTOStrings.ERROR_SER_00000001;
                case 9:
                    return AASHTOStrings.ERROR_SER_00000001;
                case 10:
                    return AASHTOStrings.ERROR_SCR_0000000D;
                case 11:
                    return AASHTOStrings.ERROR_SCR_0000000B;
                case 12:
                    return AASHTOStrings.ERROR_SCR_00000029;
                case 13:
                    return AASHTOStrings.ERROR_SCR_00000027;
                case 14:
                    return AASHTOStrings.ERROR_SCR_00000033;
                case 15:
                    return AASHTOStrings.ERROR_SER_00000002;
                case 16:
                    return AASHTOStrings.ERROR_SCR_0000000F;
                case 17:
                    return AASHTOStrings.ERROR_SCR_00000045;
                case 18:
                    return AASHTOStrings.ERROR_SCR_00000046;
                case 19:
                    return AASHTOStrings.ERROR_SCR_00000003;
                case 20:
                    return AASHTOStrings.ERROR_DEI_00000001;

                default:
                    return string.Empty;
            }
        }

    }
}
