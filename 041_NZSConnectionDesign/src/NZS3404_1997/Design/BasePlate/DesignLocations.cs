namespace NZSConnectionDesign.NZS3404_1997.Design.BasePlate
{
    /// <summary>
    /// The location codes the providers hand the base plate and anchor designs: 25 for the design
    /// about the major axis, 26 about the minor (transposed) axis, as the sibling codes number them
    /// (CSA's BasePlateGeometricChecks DesignAxisXLocation/DesignAxisYLocation, AS's providers) and
    /// as the providers' capacity switches and AnchorsDesignNZS read them.
    /// </summary>
    public static class DesignCase
    {
        public const int BasePlateMajorAxisWithMoments = 25;
        public const int BasePlateMinorAxisWithMoments = 26;
    }

    /// <summary>
    /// The same location codes as the fixed base plate design reads them: along X is the major
    /// axis, along Y the minor.
    /// </summary>
    public static class PointAttributes
    {
        public const int DSP_AlongXAxis = DesignCase.BasePlateMajorAxisWithMoments;
        public const int DSP_AlongYAxis = DesignCase.BasePlateMinorAxisWithMoments;
    }
}
