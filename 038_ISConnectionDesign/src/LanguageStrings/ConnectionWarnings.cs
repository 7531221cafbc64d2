/*
 * Maps integer warning codes 0 to 23 to report texts held as ISStrings properties, through a
 * switch in Message, in the same way ConnectionErrors does for errors. The values overlap with the
 * error codes because both start at 0. A number is therefore only meaningful together with the
 * class it came from. Codes with no case return an empty string.
 */
namespace ISConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Strings id for the connection warning messages
    /// </summary>
    public static class ConnectionWarnings
    {
        /// <summary>
        /// Codes run from 0 to 23 without gaps. A new warning takes 24 and needs a matching case in
        /// Message.
        /// </summary>
        public const int ConnectorWidthDoesNotFitOnSupport = 0;
        public const int ConnectorDoesNotFitOnBeam = 1;
        public const int ConnectionDoesNotSupportMoments = 2;
        public const int MembersAreNotCompatible = 3;
        public const int ConnectorBoltsInvalidPositions = 4;
        public const int InvalidBoltLocation = 5;
        public const int AnchorOutChannelStiffener = 6;
        public const int AnchorOutConcreteSupport = 7;
        public const int AnchorsCentroidHasExcentricityInMajorAxis = 8;
        public const int AnchorsCentroidHasExcentricityInMinorAxis = 9;
        public const int BasePlateOutOfConcreteSupport = 10;
        public const int ColumnDoesNotFitOnPlate = 11;
        public const int HighMomentAboutTheAxisPerpendicularToDesignAxis = 12;
        public const int ShearKeyOutOfBasePlate = 13;

        /// <summary>
        /// Codes 14 and 15 resolve to JOA-prefixed report resources, while every other warning uses
        /// an SER one.
        /// </summary>
        public const int BEPPlateWidth = 14;
        public const int BoltsInTensionZoneOverlapBoltsInCompressionZone = 15;

        public const int InsufficientMemberEdgeDistance = 16;
        public const int FullDepthEndPlateDoesNotFitInSupportGirder = 17;
        public const int BeamIsCopedForFullDepthEndPlate=18;
        public const int RolledTeeConnectorDepthNotAdequateForBrace=19;
        public const int ConnectorSizeNotAdequateForBrace=20;
        public const int RolledTeeConnectorFlangeSizeNotAdequateForBrace=21;
        public const int TieRodInCompression=22;
        public const int BoltsOutsideGussetPlate = 23;

        /// <summary>
        /// Each code has its own case, and no two warnings share a text. For example,
        /// Message(ConnectionWarnings.TieRodInCompression), whose value is 22, returns
        /// ISStrings.REPORT_SER_0000046D. The method keeps no state between calls.
        /// </summary>
        public static string Message(int Index)
        {
           
            switch (Index)
            {
                // The cases refer to the constants unqualified, since they are declared in this
                // same class. Being const ints, a duplicated value among them would fail to
                // compile.
                case ConnectorWidthDoesNotFitOnSupport:
                    return ISStrings.REPORT_SER_000003A9;
                case ConnectorDoesNotFitOnBeam:
                    return ISStrings.REPORT_SER_000003AA;
                case ConnectionDoesNotSupportMoments:
                    return ISStrings.REPORT_SER_000003AB;
                case MembersAreNotCompatible: 
                    return ISStrings.REPORT_SER_000003AC;
                case ConnectorBoltsInvalidPositions:
                    return ISStrings.REPORT_SER_000003AD;
                case InvalidBoltLocation:
                    return ISStrings.REPORT_SER_000003AE;
                case AnchorOutChannelStiffener:
                    return ISStrings.REPORT_SER_000003AF;
                case AnchorOutConcreteSupport:
                    return ISStrings.REPORT_SER_000003B0;
                case AnchorsCentroidHasExcentricityInMajorAxis:
                    return ISStrings.REPORT_SER_000003B1;
                case AnchorsCentroidHasExcentricityInMinorAxis:
                    return ISStrings.REPORT_SER_000003B2;
                case BasePlateOutOfConcreteSupport:
                    return ISStrings.REPORT_SER_000003B3;
                case ColumnDoesNotFitOnPlate:
                    return ISStrings.REPORT_SER_000003B4;
                case HighMomentAboutTheAxisPerpendicularToDesignAxis:
                    return ISStrings.REPORT_SER_000003B5;
                case ShearKeyOutOfBasePlate:
                    return ISStrings.REPORT_SER_000003B6;
                case BEPPlateWidth:
                    return ISStrings.REPORT_JOA_00000001;
                case BoltsInTensionZoneOverlapBoltsInCompressionZone:
                    return ISStrings.REPORT_JOA_00000002;
                case InsufficientMemberEdgeDistance: 
                    return ISStrings.REPORT_SER_000003B7;
                // The resource IDs jump here, skipping ...3B8, and later to ...46A. Texts must be
                // matched by case, not computed from the code.
                case FullDepthEndPlateDoesNotFitInSupportGirder:
                    return ISStrings.REPORT_SER_000003B9;
                case BeamIsCopedForFullDepthEndPlate:
                    return ISStrings.REPORT_SER_000003BA;
                // Codes 19 to 23 come from a separate run of SER report resources starting at
                // ...46A, so their texts live apart from the earlier warnings.
                case RolledTeeConnectorDepthNotAdequateForBrace:
                    return ISStrings.REPORT_SER_0000046A;
                case ConnectorSizeNotAdequateForBrace:
                    return ISStrings.REPORT_SER_0000046B;
                case RolledTeeConnectorFlangeSizeNotAdequateForBrace:
                    return ISStrings.REPORT_SER_0000046C;
                case TieRodInCompression:
                    return ISStrings.REPORT_SER_0000046D;
                case BoltsOutsideGussetPlate:
                    return ISStrings.REPORT_SER_0000046E;
                // Negative values and values of 24 and above return an empty string, not null.
                default:
                    return string.Empty;
            }
            
        }
    }
}
