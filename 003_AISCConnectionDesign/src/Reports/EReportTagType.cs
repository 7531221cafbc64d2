namespace AISCConnectionDesign.Reports
{
    /// <summary>
    /// Capacity names of the 341 seismic brace design (BranchDesignSeismic; the Name of
    /// ReportCapacity), numbered on from the moment end plate design's.
    /// </summary>
    public static class EReportTagType
    {
        public const int BraceCompressionStrength = 445;
        public const int BraceWeldBetweenReinforcementAndMemberTension = 446;
    }
}
