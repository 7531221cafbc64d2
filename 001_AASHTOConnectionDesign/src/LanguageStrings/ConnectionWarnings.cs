/*
 * Numbers the connection warnings 0 to 3 and maps each number to its report text in AASHTOStrings
 * through Message, whose case labels repeat those numbers.
 */
using System;

namespace AASHTOConnectionDesign.LanguageStrings
{
    public static class ConnectionWarnings
    {
        public const Int32 ActualConnectorDoesntFitInTheBeam = 0;
        public const Int32 ActualConnectorDoesntFitInTheSupport = 1;
        public const Int32 MembersAreNotCompatible = 2;
        public const int ConnectionDoesNotSupportMoments = 3;

        /// <summary>
        /// Any index other than 0–3 returns an empty string;
        /// Message(ConnectionWarnings.ConnectionDoesNotSupportMoments) gives REPORT_SCR_000004CC.
        /// </summary>
        public static string Message(Int32 Index)
        {
            switch (Index)
            {
                case 0:
                    return AASHTOStrings.REPORT_SCR_0000049D;
                case 1:
                    return AASHTOStrings.REPORT_SCR_0000049C;
                case 2:
                    return AASHTOStrings.REPORT_SCR_000004CB;
                case 3:
                    return AASHTOStrings.REPORT_SCR_000004CC;

                default:
                    return string.Empty;
            }
        }
    }
}
