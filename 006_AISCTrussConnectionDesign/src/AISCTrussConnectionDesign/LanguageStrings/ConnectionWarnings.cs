/*
 * Maps warning codes 0 to 3 to report strings from AISCTrussStrings; Message switches on the code
 * and returns an empty string for any other value.
 */
namespace AISCTrussConnectionDesign.LanguageStrings
{
    public static class ConnectionWarnings
    {
        public const int ConnectorDoesNotFitInHSSSuportFlatWall = 0;
        public const int JointLoadsAreNotInEquilibrium = 1;
        public const int MomentsPresentInJointWillNotBeConsidered = 2;
        public const int ReinforcingPlateNotWideEnough = 3;

        /// <summary>
        /// Message(1) returns REPORT_SER_00000042; Message(4) returns an empty string.
        /// </summary>
        public static string Message(int Index)
        {
            switch (Index)
            {
                case ConnectorDoesNotFitInHSSSuportFlatWall: return AISCTrussStrings.REPORT_SER_00000025;
                case JointLoadsAreNotInEquilibrium: return AISCTrussStrings.REPORT_SER_00000042;
                case MomentsPresentInJointWillNotBeConsidered: return AISCTrussStrings.REPORT_SER_00000076;
                case ReinforcingPlateNotWideEnough: return AISCTrussStrings.REPORT_SER_00000080;
                default: return string.Empty;
            }
        }
    }
}
