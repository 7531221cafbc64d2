namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlateBS.Reports
{
    /// <summary>
    /// Capacity IDs of the beam splice end plate design's checks, numbered on from the part's highest capacity number.
    /// </summary>
    internal static class EReportCapacitySentence
    {
        public const int PlateCapacityEndPlate = 358;
        public const int PlateAndBoltCapacityEndPlate = 359;
        public const int BoltsCapacityEndPlate = 360;
        public const int BoltsRectangularShapeEndPlate = 361;
        public const int EndPlateWeldCapacityBearingShear = 362;
        public const int EndPlateMemberTensionYielding = 363;
        public const int EndPlateMemberTensionRupture = 364;
        public const int EndPlateMomentDC3BoltsInTensionBending = 365;
        public const int EndPlateMomentDC5EndPlateBending = 366;
        public const int EndPlateMomentDC6PunchingShear = 367;
        public const int EndPlateMomentDC7BoltsInShear = 368;
        public const int EndPlateMomentDC8TearOutEndPlate = 369;
    }
}
