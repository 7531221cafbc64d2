namespace CSAConnectionDesign.CSAS16_2014.Design.BearingPad
{
    /// <summary>
    /// Capacity IDs of the bearing pad design's checks, numbered on from the part's highest capacity number.
    /// </summary>
    internal static class CodeComplianceChecks
    {
        public const int EndPlate_BearingAtInterfaceCapacity = 351;
        public const int EndPlate_CompressionCapacity = 352;
        public const int Welds_EndPlate = 353;
        public const int Beam_WebShearYieldingAndRupture = 354;
        public const int EndPlate_CompressionBearingPadCapacity = 355;
        public const int Welds_BearingPad = 356;
        public const int Support_LocalShear = 357;
    }
}
