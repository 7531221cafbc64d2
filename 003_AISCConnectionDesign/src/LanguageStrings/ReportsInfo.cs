namespace AISCConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Capacity names of the directly welded and HSS designs (the Name of ReportCapacity), numbered
    /// on from CNMessage's, and the warning id of a beam flange wider than its support, next after
    /// LanguageReport.BoltSpacingWarning.
    /// </summary>
    public static class ReportsInfo
    {
        public const int DWFullPenetrationWeldStrengthId = 399;
        public const int ExtentionPlateCompressionId = 400;
        public const int ExtentionPlateFlexuralResistanceId = 401;
        public const int ExtentionPlateShearId = 402;
        public const int ExtentionPlateShearRuptureId = 403;
        public const int ExtentionPlateTensionRuptureId = 404;
        public const int ExtentionPlateTensionYieldingId = 405;
        public const int TopExtentionPlateWeldCapacityId = 406;
        public const int BotomExtentionPlateWeldCapacityId = 407;
        public const int HSSRectLocalYieldingDueToLoadDistributionId = 408;
        public const int HSSRectShearYieldingId = 409;
        public const int HSSRectSideWallLocalBucklingId = 410;
        public const int HSSRectSideWallLocalYieldingId = 411;

        public const int BeamFlangeInSupportId = 93;
    }
}
