namespace CSAConnectionDesign.CSAS16_2014.Design.SplicePlate
{
    /// <summary>
    /// Capacity IDs of the splice plate design's checks, numbered on from the part's highest capacity number.
    /// </summary>
    internal static class eCsaReports
    {
        public const int BoltCapacity = 290;
        public const int PlateTensionYielding = 291;
        public const int PlateTensionRupture = 292;
        public const int PlateBearing = 293;
        public const int PlateBlockShearRupture = 294;
        public const int GussetBearingPlate = 295;
        public const int GussetBlockShear = 296;
        public const int BracePlateBearing = 297;
        public const int BracePlateBlockShearRupture = 298;
        public const int PlateCompressionYield = 299;
    }
}
